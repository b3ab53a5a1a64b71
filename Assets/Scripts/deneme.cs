/*
 * Component with one public method that logs a fixed debug message; its other methods are empty.
 */
using System;
using UnityEngine;

[Serializable]
public class deneme : MonoBehaviour
{
	public deneme()
	{
	}

	public virtual void deneme1()
	{
		Debug.Log("denemem");
	}

	public virtual void Start()
	{
	}

	public virtual void Update()
	{
	}

	public virtual void Main()
	{
	}
}
