using UnityEngine; 

/// <summary>
/// Spins the object around its vertical axis.
/// </summary>
public class MoedaGiro : MonoBehaviour
{	// Use this for initialization
	public virtual void Start ()
	{
	}
	
	// Update is called once per frame
	public virtual void Update ()
	{	
	// 90 degrees per second, scaled by frame time so the speed does not depend on frame rate.
	transform.eulerAngles = new Vector3( transform.eulerAngles.x , transform.eulerAngles.y +90 *Time.deltaTime ,transform.eulerAngles.z);
	
	}
}
