/*
 * When a GunLA-tagged collider enters, this component runs TutGUI's StartCannon coroutine on
 * itself, then drops 2000 units along its local y axis.
 */
using System;
using UnityEngine;

[Serializable]
public class trigWeaponsCannon : MonoBehaviour
{
    public GameObject tutHold;

    public virtual void OnTriggerEnter(Collider other)
    {
        if (other.tag == "GunLA")
        {
            StartCoroutine(tutHold.GetComponent<TutGUI>().StartCannon());
            transform.Translate(0, -2000, 0);
        }
    }
}
