/*
 * A component with no behaviour beyond an empty Main method.
 */
using System;
using UnityEngine;

[Serializable]
public class EmptyBehaviour : MonoBehaviour
{
	public void Main()
	{
	}
}
