/*
 * Turns this object every frame to face the GunLA-tagged object found once at Start.
 */
using System;
using UnityEngine;
using UnityScript.Lang;

[Serializable]
public class TurrentLA : MonoBehaviour
{
	public Transform target;

	public virtual void Start()
	{
		target = GameObject.FindWithTag("GunLA").transform;
	}

	public virtual void Update()
	{
		transform.LookAt(target);
	}

	public virtual void Main()
	{
	}
}
