using System;
using UnityEngine;

[Serializable]
public class sMovePiece2Right : MonoBehaviour
{
	public void Update()
	{
		if (!(Time.time > 25f))
		{
			float num = Time.deltaTime * 1;
			transform.Translate(0, 0, num);
		}
	}
	
	public void Main()
	{
	}
}
