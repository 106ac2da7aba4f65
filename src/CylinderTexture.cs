/*
 * Holds two inspector-assigned textures; Awake and Main are empty, so nothing here applies them.
 */
using System;
using Boo.Lang.Runtime;
using UnityEngine;
using UnityScript.Lang;

[Serializable]
public class CylinderTexture : MonoBehaviour
{
	public Texture BlackBluePipe;

	public Texture WhiteBlackPipe;

	public virtual void Awake()
	{
	}

	public virtual void Main()
	{
	}
}
