/*
 * When a GunLA-tagged collider enters, this component runs TutGUI's StartWeaponsBoth coroutine,
 * drops itself 2000 units, and raises endtrigger 2000 units.
 */
using System;
using UnityEngine;

[Serializable]
public class trigWeaponsBoth : MonoBehaviour
{
    public GameObject tutHold;
    public GameObject endtrigger;

    public virtual void OnTriggerEnter(Collider other)
    {
        if (other.tag == "GunLA")
        {
            StartCoroutine(tutHold.GetComponent<TutGUI>().StartWeaponsBoth());
            transform.Translate(0, -2000, 0);
            // Moving endtrigger up reverses the 2000-unit drop that each trigger applies to
            // itself.
            endtrigger.transform.Translate(0, 2000, 0);
        }
    }
}
