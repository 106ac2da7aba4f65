/*
 * Changes a follow camera's framing according to what this object is touching. OnCollisionStay
 * reads the tag of each touching object and, for the slope tags, this object's local x rotation,
 * then turns on one of seven mode flags and clears the rest. Update runs every frame and, for the
 * flag that is on, eases the static distance and height on SmoothFollow toward that mode's
 * targets. When the shared boost flag is also set, a second, slower easing toward other targets
 * follows in the same frame. The flags are the only state passed from the collision callback to
 * Update.
 */
using System;
using Boo.Lang;
using Boo.Lang.Runtime;
using UnityEngine;
using UnityScript.Lang;

[Serializable]
public class CameraMoveUp600 : MonoBehaviour
{
    /// <summary>
    /// Seven mode flags. OnCollisionStay sets one of them and clears the other six, so normally
    /// only one is true, and Update reads them to pick the camera targets.
    /// </summary>
    public bool Up600;
    public bool Dn600;
    public bool Up6002;
    public bool Up6003;
    public bool Dn6002;
    public bool Dn6003;
    public bool flat;
    /// <summary>
    /// Static, so every instance shares one value. Nothing in this class writes it; while it is
    /// true, Update adds a second easing step.
    /// </summary>
    public static bool boost;

    /// <summary>
    /// The physics engine calls this for each collider still in contact, so with several contacts
    /// the last one handled in a step decides the mode. A tag that matches no check, or a rotation
    /// outside both angle windows, leaves the current flags unchanged.
    /// </summary>
    public void OnCollisionStay(Collision collision)
    {
        // A Flat contact selects flat mode whatever the rotation.
        if (RuntimeServices.EqualityOperator(UnityRuntimeServices.GetProperty(collision.gameObject, "tag"), "Flat"))
        {
            this.Up600 = false;
            this.Dn600 = false;
            this.Up6002 = false;
            this.Up6003 = false;
            this.Dn6003 = false;
            this.Dn6002 = false;
            this.flat = true;
        }
        // Unity reports localEulerAngles.x in the range 0 to 360. This window, strictly between
        // 270 and 355, is therefore a tilt of 5 to 90 degrees one way, and the next check's
        // window, strictly between 10 and 120, covers tilt the other way. For example, x = 300
        // picks the Up flag, x = 45 picks the Dn flag, and x = 5 or 358 picks neither.
        if (((RuntimeServices.EqualityOperator(UnityRuntimeServices.GetProperty(collision.gameObject, "tag"), "Up1200") && (!(base.transform.localEulerAngles.x >= 355f))) && (!(base.transform.localEulerAngles.x <= 270f))))
        {
            this.Up6002 = true;
            this.Dn6002 = false;
            this.Up600 = false;
            this.Up6003 = false;
            this.Dn600 = false;
            this.Dn6003 = false;
            this.flat = false;
        }
        // This check uses the same tag with the opposite tilt window. The two windows do not
        // overlap, so at most one of them fires for a given tag.
        if (((RuntimeServices.EqualityOperator(UnityRuntimeServices.GetProperty(collision.gameObject, "tag"), "Up1200") && (!(base.transform.localEulerAngles.x >= 120f))) && (!(base.transform.localEulerAngles.x <= 10f))))
        {
            this.Up6002 = false;
            this.Dn6002 = true;
            this.Up600 = false;
            this.Up6003 = false;
            this.Dn600 = false;
            this.Dn6003 = false;
            this.flat = false;
        }
        // Up12002 drives the Up6003 and Dn6003 flags, while Up1200 above drives Up6002 and Dn6002,
        // using the same two tilt windows.
        if (((RuntimeServices.EqualityOperator(UnityRuntimeServices.GetProperty(collision.gameObject, "tag"), "Up12002") && (!(base.transform.localEulerAngles.x >= 355f))) && (!(base.transform.localEulerAngles.x <= 270f))))
        {
            this.Up6002 = false;
            this.Up6003 = true;
            this.Dn6002 = false;
            this.Dn6003 = false;
            this.Up600 = false;
            this.Dn600 = false;
            this.flat = false;
        }
        if (((RuntimeServices.EqualityOperator(UnityRuntimeServices.GetProperty(collision.gameObject, "tag"), "Up12002") && (!(base.transform.localEulerAngles.x >= 120f))) && (!(base.transform.localEulerAngles.x <= 10f))))
        {
            this.Up6002 = false;
            this.Up6003 = false;
            this.Dn6002 = false;
            this.Dn6003 = true;
            this.Up600 = false;
            this.Dn600 = false;
            this.flat = false;
        }
        // Up600 drives the Up600 and Dn600 flags with the same windows.
        if (((RuntimeServices.EqualityOperator(UnityRuntimeServices.GetProperty(collision.gameObject, "tag"), "Up600") && (!(base.transform.localEulerAngles.x >= 355f))) && (!(base.transform.localEulerAngles.x <= 270f))))
        {
            this.Up600 = true;
            this.Up6003 = false;
            this.Dn600 = false;
            this.Up6002 = false;
            this.Dn6003 = false;
            this.Dn6002 = false;
            this.flat = false;
        }
        if (((RuntimeServices.EqualityOperator(UnityRuntimeServices.GetProperty(collision.gameObject, "tag"), "Up600") && (!(base.transform.localEulerAngles.x >= 120f))) && (!(base.transform.localEulerAngles.x <= 10f))))
        {
            this.Up600 = false;
            this.Dn600 = true;
            this.Up6003 = false;
            this.Dn6003 = false;
            this.Up6002 = false;
            this.Dn6002 = false;
            this.flat = false;
        }
    }

    /// <summary>
    /// Each block moves SmoothFollow.distance and height a fraction of the way to a fixed target
    /// each frame, so a change of mode blends in over several frames instead of jumping. Mathf.Lerp
    /// clamps its factor to 1, so a frame longer than half a second snaps straight to the targets
    /// of the rate-2 blocks.
    /// </summary>
    public void Update()
    {
        if (this.Up600)
        {
            float currentDistance = SmoothFollow.distance;
            // With deltaTime 0.02 the factor is 0.04, so a distance of 7 becomes 7 + 0.04 × (9 −
            // 7) = 7.08 this frame.
            float nextDistance = Mathf.Lerp(currentDistance, 9f, Time.deltaTime * 2f);
            SmoothFollow.distance = nextDistance;
            float currentHeight = SmoothFollow.height;
            float nextHeight = Mathf.Lerp(currentHeight, 0.86f, Time.deltaTime * 2f);
            SmoothFollow.height = nextHeight;
        }
        // This runs after the plain block of the same mode, so with boost on, both pull on the
        // value in one frame. Continuing the example, 7.08 moves toward 32 by 0.016 × 24.92, to
        // about 7.48. The value then settles between the two targets, nearer the one with the
        // faster rate, rather than at the boost target.
        if (this.Up600 && boost)
        {
            float currentDistance = SmoothFollow.distance;
            float nextDistance = Mathf.Lerp(currentDistance, 32f, Time.deltaTime * 0.8f);
            SmoothFollow.distance = nextDistance;
            float currentHeight = SmoothFollow.height;
            float nextHeight = Mathf.Lerp(currentHeight, 5f, Time.deltaTime * 0.8f);
            SmoothFollow.height = nextHeight;
        }
        if (this.Dn600)
        {
            float currentDistance = SmoothFollow.distance;
            float nextDistance = Mathf.Lerp(currentDistance, 9f, Time.deltaTime * 2f);
            SmoothFollow.distance = nextDistance;
            float currentHeight = SmoothFollow.height;
            float nextHeight = Mathf.Lerp(currentHeight, 4f, Time.deltaTime * 2f);
            SmoothFollow.height = nextHeight;
        }
        if (this.Dn600 && boost)
        {
            float currentDistance = SmoothFollow.distance;
            float nextDistance = Mathf.Lerp(currentDistance, 19f, Time.deltaTime * 0.8f);
            SmoothFollow.distance = nextDistance;
            float currentHeight = SmoothFollow.height;
            float nextHeight = Mathf.Lerp(currentHeight, 8f, Time.deltaTime * 0.8f);
            SmoothFollow.height = nextHeight;
        }
        if (this.Up6002)
        {
            float currentDistance = SmoothFollow.distance;
            float nextDistance = Mathf.Lerp(currentDistance, 10f, Time.deltaTime * 2f);
            SmoothFollow.distance = nextDistance;
            float currentHeight = SmoothFollow.height;
            float nextHeight = Mathf.Lerp(currentHeight, -1.6f, Time.deltaTime * 2f);
            SmoothFollow.height = nextHeight;
        }
        if (this.Up6002 && boost)
        {
            float currentDistance = SmoothFollow.distance;
            float nextDistance = Mathf.Lerp(currentDistance, 15f, Time.deltaTime * 0.8f);
            SmoothFollow.distance = nextDistance;
            float currentHeight = SmoothFollow.height;
            float nextHeight = Mathf.Lerp(currentHeight, -14.6f, Time.deltaTime * 0.8f);
            SmoothFollow.height = nextHeight;
        }
        if (this.Up6003)
        {
            float currentDistance = SmoothFollow.distance;
            float nextDistance = Mathf.Lerp(currentDistance, 10f, Time.deltaTime * 2f);
            SmoothFollow.distance = nextDistance;
            float currentHeight = SmoothFollow.height;
            float nextHeight = Mathf.Lerp(currentHeight, -10.6f, Time.deltaTime * 2f);
            SmoothFollow.height = nextHeight;
        }
        if (this.Up6003 && boost)
        {
            float currentDistance = SmoothFollow.distance;
            float nextDistance = Mathf.Lerp(currentDistance, 15f, Time.deltaTime * 0.8f);
            SmoothFollow.distance = nextDistance;
            float currentHeight = SmoothFollow.height;
            float nextHeight = Mathf.Lerp(currentHeight, -34.6f, Time.deltaTime * 0.8f);
            SmoothFollow.height = nextHeight;
        }
        if (this.Dn6003)
        {
            float currentDistance = SmoothFollow.distance;
            float nextDistance = Mathf.Lerp(currentDistance, 10f, Time.deltaTime * 2f);
            SmoothFollow.distance = nextDistance;
            float currentHeight = SmoothFollow.height;
            float nextHeight = Mathf.Lerp(currentHeight, 15f, Time.deltaTime * 2f);
            SmoothFollow.height = nextHeight;
        }
        if (this.Dn6003 && boost)
        {
            float currentDistance = SmoothFollow.distance;
            float nextDistance = Mathf.Lerp(currentDistance, 40f, Time.deltaTime * 0.8f);
            SmoothFollow.distance = nextDistance;
            float currentHeight = SmoothFollow.height;
            float nextHeight = Mathf.Lerp(currentHeight, 35f, Time.deltaTime * 0.8f);
            SmoothFollow.height = nextHeight;
        }
        if (this.Dn6002)
        {
            float currentDistance = SmoothFollow.distance;
            float nextDistance = Mathf.Lerp(currentDistance, 7.6f, Time.deltaTime * 2f);
            SmoothFollow.distance = nextDistance;
            float currentHeight = SmoothFollow.height;
            float nextHeight = Mathf.Lerp(currentHeight, 3f, Time.deltaTime * 2f);
            SmoothFollow.height = nextHeight;
        }
        if (this.Dn6002 && boost)
        {
            float currentDistance = SmoothFollow.distance;
            float nextDistance = Mathf.Lerp(currentDistance, 40.6f, Time.deltaTime * 0.8f);
            SmoothFollow.distance = nextDistance;
            float currentHeight = SmoothFollow.height;
            float nextHeight = Mathf.Lerp(currentHeight, 35f, Time.deltaTime * 0.8f);
            SmoothFollow.height = nextHeight;
        }
        if (this.flat)
        {
            float currentDistance = SmoothFollow.distance;
            float nextDistance = Mathf.Lerp(currentDistance, 7f, Time.deltaTime * 2f);
            SmoothFollow.distance = nextDistance;
            float currentHeight = SmoothFollow.height;
            // Flat mode eases height at twice the rate of distance (4 against 2), so with
            // deltaTime 0.02 height closes 8% of its gap per frame.
            float nextHeight = Mathf.Lerp(currentHeight, 2f, Time.deltaTime * 4f);
            SmoothFollow.height = nextHeight;
        }
        if (this.flat && boost)
        {
            float currentDistance = SmoothFollow.distance;
            float nextDistance = Mathf.Lerp(currentDistance, 32f, Time.deltaTime * 0.8f);
            SmoothFollow.distance = nextDistance;
            float currentHeight = SmoothFollow.height;
            float nextHeight = Mathf.Lerp(currentHeight, 2f, Time.deltaTime * 0.8f);
            SmoothFollow.height = nextHeight;
        }
    }

    public CameraMoveUp600()
    {
        // Starts in flat mode, so Update eases toward the flat targets before any collision is
        // reported.
        this.flat = true;
    }

    static CameraMoveUp600()
    {
    }
}
