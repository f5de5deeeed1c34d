using System;
using UnityEngine;

[Serializable]
public class sMovePieceUp : MonoBehaviour
{
	public void Update()
	{
		if (!(Time.time > 20f))
		{
			float num = Time.deltaTime * 1;
			transform.Translate(0, num, 0);
		}
	}
	
	public void Main()
	{
	}
}
