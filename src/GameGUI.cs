/*
 * Counts hits: each call to Shot adds one to hit and logs the new total, and the checked addition
 * throws on overflow.
 */
using System;
using Boo.Lang;
using Boo.Lang.Runtime;
using UnityEngine;

[Serializable]
public class GameGUI : MonoBehaviour
{
    public int hit;

    public void Update()
    {
    }

    public void Shot()
    {
        this.hit = checked(this.hit + 1);
        Debug.Log(RuntimeServices.op_Addition("Hit ", this.hit));
    }
}
