/*
 * Component with no behaviour beyond an empty Main method.
 */
using UnityEngine;

[System.Serializable]
public class Codigo1 : MonoBehaviour {
	public virtual void Main(){}
}
