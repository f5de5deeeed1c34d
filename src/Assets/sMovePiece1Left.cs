using System;
using UnityEngine;

[Serializable]
public class sMovePiece1Left : MonoBehaviour
{
	public void Update()
	{
		if (!(Time.time > 25f))
		{
			float num = Time.deltaTime * -1;
			transform.Translate(num, 0, 0);
		}
	}
	
	public void Main()
	{
	}
}
