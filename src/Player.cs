/*
 * Declares an empty component with no fields, callbacks or behavior of its own.
 */
using UnityEngine; 

public class Player : MonoBehaviour
{
}
