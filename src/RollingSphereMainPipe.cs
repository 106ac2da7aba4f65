/*
 * Hides eight sphere objects when the scene loads, then uses the name of one referenced object as
 * a key to place two trigger objects and set flags on their TriggerSpheresPipe components. Awake
 * runs first and hides every sphere. Start then calls MoveComponents, which walks a long series of
 * name checks and applies the one matching layout of positions, rotations and flags. Four of those
 * layouts also switch both triggers "on" and start Activate, which reveals the spheres one or two
 * at a time after random pauses. DeActivate hides all eight again and can be called by other code
 * at any point, including while a reveal is still running.
 */
using UnityEngine;
using System.Collections;

[System.Serializable]
public class RollingSphereMainPipe : MonoBehaviour
{
    /// <summary>
    /// Sphere1 through Sphere8 are hidden by Awake and DeActivate and shown by Activate, so all
    /// eight must be assigned in the Inspector; an unassigned one makes those methods throw when
    /// they reach it, and the spheres after it in that method are not changed.
    /// </summary>
    public GameObject Sphere1;

    public GameObject Sphere2;

    public GameObject Sphere3;

    public GameObject Sphere4;

    public GameObject Sphere5;

    public GameObject Sphere6;

    public GameObject Sphere7;

    public GameObject Sphere8;

    public GameObject Sphere1Roll;

    public GameObject Sphere2Roll;

    public GameObject Sphere3Roll;

    public GameObject Sphere4Roll;

    public GameObject Sphere5Roll;

    public GameObject Sphere6Roll;

    public GameObject Sphere7Roll;

    public GameObject Sphere8Roll;

    /// <summary>
    /// The constructor sets this to true, but Unity applies saved serialized values after
    /// construction, so an instance whose scene data holds false ends up false.
    /// </summary>
    public bool waiting;

    /// <summary>
    /// triggerA and triggerB are moved in their parent's local space. Each must carry a
    /// TriggerSpheresPipe component, because every matching branch of MoveComponents looks that
    /// component up and writes its members by name.
    /// </summary>
    public GameObject triggerA;

    public GameObject triggerB;

    /// <summary>
    /// Only the name of this object is read, once, when Start calls MoveComponents. Renaming the
    /// object before then selects a different layout, or no layout at all if the new name matches
    /// none of the literals.
    /// </summary>
    public GameObject ballName;

    /// <summary>
    /// This only sets the starting value; serialized scene data can still replace it, as noted on
    /// the field.
    /// </summary>
    public RollingSphereMainPipe() => waiting = true;
    /// <summary>
    /// Unity finishes Awake on every object active at load before it calls any Start, so the
    /// spheres are already hidden when MoveComponents may start Activate. Activate relies on that,
    /// because it only switches spheres on. SetActiveRecursively changes each sphere together with
    /// all of its children.
    /// </summary>
    public virtual void Awake()
    {
        Sphere1.SetActiveRecursively(false);
        Sphere2.SetActiveRecursively(false);
        Sphere3.SetActiveRecursively(false);
        Sphere4.SetActiveRecursively(false);
        Sphere5.SetActiveRecursively(false);
        Sphere6.SetActiveRecursively(false);
        Sphere7.SetActiveRecursively(false);
        Sphere8.SetActiveRecursively(false);
    }

    /// <summary>
    /// Running placement from Start means the trigger objects' own Awake calls have already
    /// completed before their TriggerSpheresPipe members are overwritten here.
    /// </summary>
    public virtual void Start() => MoveComponents();
    /// <summary>
    /// The checks are separate if statements, not an else chain, but each compares ballName.name
    /// with a different literal using case-sensitive ordinal equality, so at most one block runs.
    /// With no match the method returns having changed nothing. Assigning localPosition is absolute
    /// within the parent, whereas Transform.Rotate adds to the current rotation about the object's
    /// own axes. Calling this method a second time therefore leaves the positions the same but
    /// turns the triggers again.
    /// </summary>
    public virtual void MoveComponents()
    {
        // Worked example: with ballName named T2ball1, triggerA lands at (0, -360, 1080) and
        // triggerB at (-720, 0, -1080) in their parent's space. triggerB is also turned a further
        // 90 degrees about its local y axis, on top of whatever rotation it had in the scene.
        if (ballName.name == "T2ball1")
        {
            // RuntimeServices.SetProperty writes a member chosen by its string name at runtime, so
            // the compiler does not check the spellings "triggerZ" and "on". Renaming either
            // member on TriggerSpheresPipe means changing every such string in this method.
            Boo.Lang.Runtime.RuntimeServices.SetProperty( triggerA.GetComponent(typeof(TriggerSpheresPipe)), "triggerZ", false);
            Boo.Lang.Runtime.RuntimeServices.SetProperty( triggerB.GetComponent(typeof(TriggerSpheresPipe)), "triggerZ", true);
            triggerA.transform.localPosition = new Vector3(0, -360, 1080);
            triggerB.transform.localPosition = new Vector3(-720, 0, -1080);
            triggerB.transform.Rotate(0, 90, 0);
        }

        // This block uses the same flags and the same triggerB turn as T2ball1. Only the z
        // coordinates differ, and both triggers shift by +360 along z: triggerA from 1080 to 1440
        // and triggerB from -1080 to -720.
        if (ballName.name == "T2ball2")
        {
            Boo.Lang.Runtime.RuntimeServices.SetProperty( triggerA.GetComponent(typeof(TriggerSpheresPipe)), "triggerZ", false);
            Boo.Lang.Runtime.RuntimeServices.SetProperty( triggerB.GetComponent(typeof(TriggerSpheresPipe)), "triggerZ", true);
            triggerA.transform.localPosition = new Vector3(0, -360, 1440);
            triggerB.transform.localPosition = new Vector3(-720, 0, -720);
            triggerB.transform.Rotate(0, 90, 0);
        }

        // This is one of four branches, with T7ballB2, T29ballB1 and T29ballB2, that set "on" to
        // true on both triggers and start Activate. Every other name leaves "on" at whatever the
        // component already holds, and leaves the spheres hidden unless other code calls Activate.
        if (ballName.name == "T3ball1")
        {
            // Starting the coroutine before the property writes has no visible effect on the
            // result. StartCoroutine runs Activate only up to its first yield, which is a wait of
            // at least 0.1 seconds, so every write below finishes before any sphere appears.
            StartCoroutine(Activate());
            Boo.Lang.Runtime.RuntimeServices.SetProperty( triggerA.GetComponent(typeof(TriggerSpheresPipe)), "on", true);
            Boo.Lang.Runtime.RuntimeServices.SetProperty( triggerB.GetComponent(typeof(TriggerSpheresPipe)), "on", true);
            Boo.Lang.Runtime.RuntimeServices.SetProperty( triggerA.GetComponent(typeof(TriggerSpheresPipe)), "triggerZ", true);
            Boo.Lang.Runtime.RuntimeServices.SetProperty( triggerB.GetComponent(typeof(TriggerSpheresPipe)), "triggerZ", false);
            triggerA.transform.localPosition = new Vector3(0, 0, 1440);
            triggerB.transform.localPosition = new Vector3(1080, 0, -720);
            triggerB.transform.Rotate(0, 90, 0);
        }

        // Like the T2 branches, triggerA gets triggerZ false and triggerB gets true plus the
        // 90-degree y turn; only the two positions are specific to this name.
        if (ballName.name == "T3ballB5")
        {
            Boo.Lang.Runtime.RuntimeServices.SetProperty( triggerA.GetComponent(typeof(TriggerSpheresPipe)), "triggerZ", false);
            Boo.Lang.Runtime.RuntimeServices.SetProperty( triggerB.GetComponent(typeof(TriggerSpheresPipe)), "triggerZ", true);
            triggerA.transform.localPosition = new Vector3(0, 0, 900);
            triggerB.transform.localPosition = new Vector3(516, 0, -540);
            triggerB.transform.Rotate(0, 90, 0);
        }

        // Here both triggerZ values are false. Instead of the y turn used by most branches, both
        // triggers are tilted by -17.5 degrees about their local x axis.
        if (ballName.name == "T4ballB1")
        {
            Boo.Lang.Runtime.RuntimeServices.SetProperty( triggerA.GetComponent(typeof(TriggerSpheresPipe)), "triggerZ", false);
            Boo.Lang.Runtime.RuntimeServices.SetProperty( triggerB.GetComponent(typeof(TriggerSpheresPipe)), "triggerZ", false);
            // Calling Rotate before assigning localPosition gives the same result as the reverse
            // order, because an object's own rotation does not change where its localPosition
            // places it in the parent.
            triggerA.transform.Rotate(-17.5f, 0, 0);
            triggerA.transform.localPosition = new Vector3(0, 0, 1280);
            triggerB.transform.Rotate(-17.5f, 0, 0);
            triggerB.transform.localPosition = new Vector3(-540, -172, -1065);
        }

        // T6ballB1 and T6ballB2 share the flag values (A true, B false) and the same triggerB
        // turn. They differ only in position, for example triggerA's y of -180 here against -100
        // below, and triggerB's z of -1440 against -1080.
        if (ballName.name == "T6ballB1")
        {
            Boo.Lang.Runtime.RuntimeServices.SetProperty( triggerA.GetComponent(typeof(TriggerSpheresPipe)), "triggerZ", true);
            Boo.Lang.Runtime.RuntimeServices.SetProperty( triggerB.GetComponent(typeof(TriggerSpheresPipe)), "triggerZ", false);
            triggerA.transform.localPosition = new Vector3(0, -180, 1485);
            triggerB.transform.Rotate(0, 90, 0);
            triggerB.transform.localPosition = new Vector3(360, 0, -1440);
        }

        if (ballName.name == "T6ballB2")
        {
            Boo.Lang.Runtime.RuntimeServices.SetProperty( triggerA.GetComponent(typeof(TriggerSpheresPipe)), "triggerZ", true);
            Boo.Lang.Runtime.RuntimeServices.SetProperty( triggerB.GetComponent(typeof(TriggerSpheresPipe)), "triggerZ", false);
            triggerA.transform.localPosition = new Vector3(0, -100, 1478);
            triggerB.transform.Rotate(0, 90, 0);
            triggerB.transform.localPosition = new Vector3(360, 0, -1080);
        }

        // The flag values match T3ball1: both "on", triggerZ true on A and false on B. Here
        // Activate is started last, and that makes no visible difference for the same reason as
        // before: its first step is a wait.
        if (ballName.name == "T7ballB2")
        {
            Boo.Lang.Runtime.RuntimeServices.SetProperty( triggerA.GetComponent(typeof(TriggerSpheresPipe)), "on", true);
            Boo.Lang.Runtime.RuntimeServices.SetProperty( triggerB.GetComponent(typeof(TriggerSpheresPipe)), "on", true);
            Boo.Lang.Runtime.RuntimeServices.SetProperty( triggerA.GetComponent(typeof(TriggerSpheresPipe)), "triggerZ", true);
            Boo.Lang.Runtime.RuntimeServices.SetProperty( triggerB.GetComponent(typeof(TriggerSpheresPipe)), "triggerZ", false);
            triggerA.transform.localPosition = new Vector3(0, 0, 1618);
            triggerB.transform.localPosition = new Vector3(300, 0, -720);
            triggerB.transform.Rotate(0, 90, 0);
            StartCoroutine(Activate());
        }

        // Unlike most branches, triggerA is turned here rather than left in its scene orientation,
        // and triggerB is given a matching tilt about x instead of a y turn.
        if (ballName.name == "T7ballB3")
        {
            Boo.Lang.Runtime.RuntimeServices.SetProperty( triggerA.GetComponent(typeof(TriggerSpheresPipe)), "triggerZ", true);
            Boo.Lang.Runtime.RuntimeServices.SetProperty( triggerB.GetComponent(typeof(TriggerSpheresPipe)), "triggerZ", false);
            triggerA.transform.localPosition = new Vector3(540, 90, 363);
            // When Rotate gets more than one non-zero angle, Unity applies the z turn, then x,
            // then y. This call therefore tilts triggerA by -17.18 degrees about z before turning
            // it 90 degrees about y, and swapping the order of the arguments would produce a
            // different pose.
            triggerA.transform.Rotate(0, 90, -17.18f);
            triggerB.transform.localPosition = new Vector3(360, 167, -51.6f);
            triggerB.transform.Rotate(-17.18f, 0, 0);
        }

        // Neither trigger is rotated and both triggerZ values are false, so both triggers keep
        // their scene orientation and only move.
        if (ballName.name == "T7ballB4")
        {
            Boo.Lang.Runtime.RuntimeServices.SetProperty( triggerA.GetComponent(typeof(TriggerSpheresPipe)), "triggerZ", false);
            Boo.Lang.Runtime.RuntimeServices.SetProperty( triggerB.GetComponent(typeof(TriggerSpheresPipe)), "triggerZ", false);
            triggerA.transform.localPosition = new Vector3(0, -180, 804);
            triggerB.transform.localPosition = new Vector3(0, 0, -980);
        }

        // Both triggers are rotated in this layout: triggerA by the common 90-degree y turn and
        // triggerB by a tilt about x.
        if (ballName.name == "T9ballB1")
        {
            Boo.Lang.Runtime.RuntimeServices.SetProperty( triggerA.GetComponent(typeof(TriggerSpheresPipe)), "triggerZ", false);
            Boo.Lang.Runtime.RuntimeServices.SetProperty( triggerB.GetComponent(typeof(TriggerSpheresPipe)), "triggerZ", true);
            triggerA.transform.localPosition = new Vector3(540, -94, 540);
            triggerA.transform.Rotate(0, 90, 0);
            triggerB.transform.localPosition = new Vector3(0, -408.7f, -919.9f);
            // The -48.127-degree tilt about x is added to triggerB's existing rotation, like every
            // Rotate call in this method.
            triggerB.transform.Rotate(-48.127f, 0, 0);
        }

        if (ballName.name == "T10ballB1")
        {
            Boo.Lang.Runtime.RuntimeServices.SetProperty( triggerA.GetComponent(typeof(TriggerSpheresPipe)), "triggerZ", true);
            Boo.Lang.Runtime.RuntimeServices.SetProperty( triggerB.GetComponent(typeof(TriggerSpheresPipe)), "triggerZ", false);
            triggerA.transform.localPosition = new Vector3(-180, 0, 900);
            triggerA.transform.Rotate(0, 90, 0);
            triggerB.transform.localPosition = new Vector3(711, 0, -781);
        }

        // As with T7ballB4, both flags are false and neither trigger is rotated.
        if (ballName.name == "T11ballB1")
        {
            Boo.Lang.Runtime.RuntimeServices.SetProperty( triggerA.GetComponent(typeof(TriggerSpheresPipe)), "triggerZ", false);
            Boo.Lang.Runtime.RuntimeServices.SetProperty( triggerB.GetComponent(typeof(TriggerSpheresPipe)), "triggerZ", false);
            triggerA.transform.localPosition = new Vector3(-540, 0, 586);
            triggerB.transform.localPosition = new Vector3(0, 0, -775);
        }

        if (ballName.name == "T11ballB2")
        {
            Boo.Lang.Runtime.RuntimeServices.SetProperty( triggerA.GetComponent(typeof(TriggerSpheresPipe)), "triggerZ", false);
            Boo.Lang.Runtime.RuntimeServices.SetProperty( triggerB.GetComponent(typeof(TriggerSpheresPipe)), "triggerZ", true);
            triggerA.transform.localPosition = new Vector3(0, 360, 1080);
            triggerB.transform.localPosition = new Vector3(-393, 0, -720);
            triggerB.transform.Rotate(0, 90, 0);
        }

        // Both triggers receive the 90-degree y turn, and their positions mirror each other across
        // z: (-360, 0, 900) for A and (-360, 0, -900) for B.
        if (ballName.name == "T12ballB1")
        {
            Boo.Lang.Runtime.RuntimeServices.SetProperty( triggerA.GetComponent(typeof(TriggerSpheresPipe)), "triggerZ", false);
            Boo.Lang.Runtime.RuntimeServices.SetProperty( triggerB.GetComponent(typeof(TriggerSpheresPipe)), "triggerZ", false);
            triggerA.transform.localPosition = new Vector3(-360, 0, 900);
            triggerA.transform.Rotate(0, 90, 0);
            triggerB.transform.localPosition = new Vector3(-360, 0, -900);
            triggerB.transform.Rotate(0, 90, 0);
        }

        // Both flags are false and both triggers turned, the same pattern as T12ballB1 with
        // different positions.
        if (ballName.name == "T13ballB5")
        {
            Boo.Lang.Runtime.RuntimeServices.SetProperty( triggerA.GetComponent(typeof(TriggerSpheresPipe)), "triggerZ", false);
            Boo.Lang.Runtime.RuntimeServices.SetProperty( triggerB.GetComponent(typeof(TriggerSpheresPipe)), "triggerZ", false);
            triggerA.transform.localPosition = new Vector3(-620, 0, 540);
            triggerA.transform.Rotate(0, 90, 0);
            triggerB.transform.localPosition = new Vector3(438, 0, -720);
            triggerB.transform.Rotate(0, 90, 0);
        }

        // This follows the same flag and rotation pattern as T12ballB1 and T13ballB5; this layout
        // is the only one among those three that puts triggerA off the parent's zero height, at y
        // 360.
        if (ballName.name == "T15ballB1")
        {
            Boo.Lang.Runtime.RuntimeServices.SetProperty( triggerA.GetComponent(typeof(TriggerSpheresPipe)), "triggerZ", false);
            Boo.Lang.Runtime.RuntimeServices.SetProperty( triggerB.GetComponent(typeof(TriggerSpheresPipe)), "triggerZ", false);
            triggerA.transform.localPosition = new Vector3(-1080, 360, 360);
            triggerA.transform.Rotate(0, 90, 0);
            triggerB.transform.localPosition = new Vector3(360, 0, -1080);
            triggerB.transform.Rotate(0, 90, 0);
        }

        if (ballName.name == "T15ballB2")
        {
            Boo.Lang.Runtime.RuntimeServices.SetProperty( triggerA.GetComponent(typeof(TriggerSpheresPipe)), "triggerZ", false);
            Boo.Lang.Runtime.RuntimeServices.SetProperty( triggerB.GetComponent(typeof(TriggerSpheresPipe)), "triggerZ", true);
            triggerA.transform.localPosition = new Vector3(-280, 0, 720);
            triggerA.transform.Rotate(0, 90, 0);
            triggerB.transform.localPosition = new Vector3(720, 0, -1041);
        }

        if (ballName.name == "T15ballB3")
        {
            Boo.Lang.Runtime.RuntimeServices.SetProperty( triggerA.GetComponent(typeof(TriggerSpheresPipe)), "triggerZ", true);
            Boo.Lang.Runtime.RuntimeServices.SetProperty( triggerB.GetComponent(typeof(TriggerSpheresPipe)), "triggerZ", false);
            triggerA.transform.localPosition = new Vector3(0, -360, 830);
            triggerB.transform.localPosition = new Vector3(-180, 0, -900);
            triggerB.transform.Rotate(0, 90, 0);
        }

        // triggerB is both raised (y 107.7) and rotated about two axes here.
        if (ballName.name == "T15ballB4")
        {
            Boo.Lang.Runtime.RuntimeServices.SetProperty( triggerA.GetComponent(typeof(TriggerSpheresPipe)), "triggerZ", true);
            Boo.Lang.Runtime.RuntimeServices.SetProperty( triggerB.GetComponent(typeof(TriggerSpheresPipe)), "triggerZ", false);
            triggerA.transform.localPosition = new Vector3(0, -360, 1017);
            triggerB.transform.localPosition = new Vector3(-600, 107.7f, -540);
            // By the z, x, y order Unity uses for Rotate, the 15.34-degree x tilt is applied
            // before the 90-degree y turn.
            triggerB.transform.Rotate(15.34f, 90, 0);
        }

        // Both triggerZ values are true and neither trigger is rotated, so only the positions
        // change.
        if (ballName.name == "T16ballB1")
        {
            Boo.Lang.Runtime.RuntimeServices.SetProperty( triggerA.GetComponent(typeof(TriggerSpheresPipe)), "triggerZ", true);
            Boo.Lang.Runtime.RuntimeServices.SetProperty( triggerB.GetComponent(typeof(TriggerSpheresPipe)), "triggerZ", true);
            triggerA.transform.localPosition = new Vector3(-720, 0, 866);
            triggerB.transform.localPosition = new Vector3(0, 180, -1440);
        }

        if (ballName.name == "T16ballB2")
        {
            Boo.Lang.Runtime.RuntimeServices.SetProperty( triggerA.GetComponent(typeof(TriggerSpheresPipe)), "triggerZ", true);
            Boo.Lang.Runtime.RuntimeServices.SetProperty( triggerB.GetComponent(typeof(TriggerSpheresPipe)), "triggerZ", false);
            triggerA.transform.localPosition = new Vector3(-720, 0, 1226);
            triggerB.transform.localPosition = new Vector3(-180, 180, -1260);
            triggerB.transform.Rotate(0, 90, 0);
        }

        if (ballName.name == "T17ballB1")
        {
            Boo.Lang.Runtime.RuntimeServices.SetProperty( triggerA.GetComponent(typeof(TriggerSpheresPipe)), "triggerZ", true);
            Boo.Lang.Runtime.RuntimeServices.SetProperty( triggerB.GetComponent(typeof(TriggerSpheresPipe)), "triggerZ", true);
            triggerA.transform.localPosition = new Vector3(0, 0, 824);
            triggerB.transform.localPosition = new Vector3(0, 0, -1160);
            // Rotate(0, 0, 0) adds nothing, so triggerB keeps its scene orientation, exactly as in
            // the branches that leave out the call.
            triggerB.transform.Rotate(0, 0, 0);
        }

        if (ballName.name == "T19ballB1")
        {
            Boo.Lang.Runtime.RuntimeServices.SetProperty( triggerA.GetComponent(typeof(TriggerSpheresPipe)), "triggerZ", true);
            Boo.Lang.Runtime.RuntimeServices.SetProperty( triggerB.GetComponent(typeof(TriggerSpheresPipe)), "triggerZ", false);
            triggerA.transform.localPosition = new Vector3(1504, 0, 360);
            triggerA.transform.Rotate(0, 90, 0);
            triggerB.transform.localPosition = new Vector3(540, 0, -180);
        }

        if (ballName.name == "T19ballB2")
        {
            Boo.Lang.Runtime.RuntimeServices.SetProperty( triggerA.GetComponent(typeof(TriggerSpheresPipe)), "triggerZ", false);
            Boo.Lang.Runtime.RuntimeServices.SetProperty( triggerB.GetComponent(typeof(TriggerSpheresPipe)), "triggerZ", true);
            triggerA.transform.localPosition = new Vector3(0, 180, 720);
            triggerA.transform.Rotate(0, 90, 0);
            triggerB.transform.localPosition = new Vector3(0, 180, -1860);
        }

        // T21ballB1 and T21ballB2 set identical flags (both false) and x and y coordinates. They
        // differ only in z: triggerA at 76 versus 414, and triggerB at -771.6 versus -417.5.
        if (ballName.name == "T21ballB1")
        {
            Boo.Lang.Runtime.RuntimeServices.SetProperty( triggerA.GetComponent(typeof(TriggerSpheresPipe)), "triggerZ", false);
            Boo.Lang.Runtime.RuntimeServices.SetProperty( triggerB.GetComponent(typeof(TriggerSpheresPipe)), "triggerZ", false);
            triggerA.transform.localPosition = new Vector3(360, 0, 76f);
            triggerB.transform.localPosition = new Vector3(360, 0, -771.6f);
        }

        if (ballName.name == "T21ballB2")
        {
            Boo.Lang.Runtime.RuntimeServices.SetProperty( triggerA.GetComponent(typeof(TriggerSpheresPipe)), "triggerZ", false);
            Boo.Lang.Runtime.RuntimeServices.SetProperty( triggerB.GetComponent(typeof(TriggerSpheresPipe)), "triggerZ", false);
            triggerA.transform.localPosition = new Vector3(360, 0, 414);
            triggerB.transform.localPosition = new Vector3(360, 0, -417.5f);
        }

        if (ballName.name == "T22ballB1")
        {
            Boo.Lang.Runtime.RuntimeServices.SetProperty( triggerA.GetComponent(typeof(TriggerSpheresPipe)), "triggerZ", true);
            Boo.Lang.Runtime.RuntimeServices.SetProperty( triggerB.GetComponent(typeof(TriggerSpheresPipe)), "triggerZ", true);
            triggerA.transform.localPosition = new Vector3(-180, 0, 900);
            triggerA.transform.Rotate(0, 90, 0);
            triggerB.transform.localPosition = new Vector3(-65, -180, -540);
            triggerB.transform.Rotate(0, 90, 0);
        }

        if (ballName.name == "T23ballB1")
        {
            Boo.Lang.Runtime.RuntimeServices.SetProperty( triggerA.GetComponent(typeof(TriggerSpheresPipe)), "triggerZ", true);
            Boo.Lang.Runtime.RuntimeServices.SetProperty( triggerB.GetComponent(typeof(TriggerSpheresPipe)), "triggerZ", true);
            triggerA.transform.localPosition = new Vector3(-360, 0, 660);
            triggerB.transform.localPosition = new Vector3(0, -352, -1371);
        }

        if (ballName.name == "T23ballB2")
        {
            Boo.Lang.Runtime.RuntimeServices.SetProperty( triggerA.GetComponent(typeof(TriggerSpheresPipe)), "triggerZ", false);
            Boo.Lang.Runtime.RuntimeServices.SetProperty( triggerB.GetComponent(typeof(TriggerSpheresPipe)), "triggerZ", true);
            triggerA.transform.localPosition = new Vector3(-180, 0, 1260);
            triggerA.transform.Rotate(0, 90, 0);
            triggerB.transform.localPosition = new Vector3(0, 0, -1743);
        }

        if (ballName.name == "T26ballB1")
        {
            Boo.Lang.Runtime.RuntimeServices.SetProperty( triggerA.GetComponent(typeof(TriggerSpheresPipe)), "triggerZ", false);
            Boo.Lang.Runtime.RuntimeServices.SetProperty( triggerB.GetComponent(typeof(TriggerSpheresPipe)), "triggerZ", true);
            triggerA.transform.localPosition = new Vector3(-360, 0, -425);
            triggerB.transform.localPosition = new Vector3(-520, 0, -1080);
            triggerB.transform.Rotate(0, 90, 0);
        }

        if (ballName.name == "T26ballB2")
        {
            Boo.Lang.Runtime.RuntimeServices.SetProperty( triggerA.GetComponent(typeof(TriggerSpheresPipe)), "triggerZ", false);
            Boo.Lang.Runtime.RuntimeServices.SetProperty( triggerB.GetComponent(typeof(TriggerSpheresPipe)), "triggerZ", true);
            triggerA.transform.localPosition = new Vector3(-360, 0, -50);
            triggerB.transform.localPosition = new Vector3(-753, 0, -720);
            triggerB.transform.Rotate(0, 90, 0);
        }

        if (ballName.name == "T26ballB3")
        {
            Boo.Lang.Runtime.RuntimeServices.SetProperty( triggerA.GetComponent(typeof(TriggerSpheresPipe)), "triggerZ", true);
            Boo.Lang.Runtime.RuntimeServices.SetProperty( triggerB.GetComponent(typeof(TriggerSpheresPipe)), "triggerZ", true);
            triggerA.transform.localPosition = new Vector3(493, 0, 720);
            triggerA.transform.Rotate(0, 90, 0);
            triggerB.transform.localPosition = new Vector3(-848, -360, -540);
            triggerB.transform.Rotate(0, 90, 0);
        }

        if (ballName.name == "T27ballB1")
        {
            Boo.Lang.Runtime.RuntimeServices.SetProperty( triggerA.GetComponent(typeof(TriggerSpheresPipe)), "triggerZ", false);
            Boo.Lang.Runtime.RuntimeServices.SetProperty( triggerB.GetComponent(typeof(TriggerSpheresPipe)), "triggerZ", false);
            triggerA.transform.localPosition = new Vector3(180, 0, 900);
            triggerA.transform.Rotate(0, 90, 0);
            triggerB.transform.localPosition = new Vector3(360, 0, -720);
            triggerB.transform.Rotate(0, 90, 0);
        }

        // Here "on" is written after the positions rather than before them as in T3ball1, and
        // Activate is started last. Every write still completes within this call, before the
        // coroutine's first wait can end.
        if (ballName.name == "T29ballB1")
        {
            Boo.Lang.Runtime.RuntimeServices.SetProperty( triggerA.GetComponent(typeof(TriggerSpheresPipe)), "triggerZ", false);
            Boo.Lang.Runtime.RuntimeServices.SetProperty( triggerB.GetComponent(typeof(TriggerSpheresPipe)), "triggerZ", true);
            triggerA.transform.localPosition = new Vector3(360, 0, 1080);
            triggerA.transform.Rotate(0, 90, 0);
            triggerB.transform.localPosition = new Vector3(0, 180, -1440);
            Boo.Lang.Runtime.RuntimeServices.SetProperty( triggerA.GetComponent(typeof(TriggerSpheresPipe)), "on", true);
            Boo.Lang.Runtime.RuntimeServices.SetProperty( triggerB.GetComponent(typeof(TriggerSpheresPipe)), "on", true);
            StartCoroutine(Activate());
        }

        // Unlike T29ballB1, both triggerZ values are true and neither trigger is rotated, but this
        // layout also switches both triggers on and starts the reveal.
        if (ballName.name == "T29ballB2")
        {
            Boo.Lang.Runtime.RuntimeServices.SetProperty( triggerA.GetComponent(typeof(TriggerSpheresPipe)), "triggerZ", true);
            Boo.Lang.Runtime.RuntimeServices.SetProperty( triggerB.GetComponent(typeof(TriggerSpheresPipe)), "triggerZ", true);
            triggerA.transform.localPosition = new Vector3(0, 0, 966);
            triggerB.transform.localPosition = new Vector3(0, 180, -1080);
            Boo.Lang.Runtime.RuntimeServices.SetProperty( triggerA.GetComponent(typeof(TriggerSpheresPipe)), "on", true);
            Boo.Lang.Runtime.RuntimeServices.SetProperty( triggerB.GetComponent(typeof(TriggerSpheresPipe)), "on", true);
            StartCoroutine(Activate());
        }

        // triggerA is placed at a negative z (-100) in this layout, while triggerB keeps the usual
        // 90-degree y turn.
        if (ballName.name == "T30ball1")
        {
            Boo.Lang.Runtime.RuntimeServices.SetProperty( triggerA.GetComponent(typeof(TriggerSpheresPipe)), "triggerZ", true);
            Boo.Lang.Runtime.RuntimeServices.SetProperty( triggerB.GetComponent(typeof(TriggerSpheresPipe)), "triggerZ", false);
            triggerA.transform.localPosition = new Vector3(540, 0, -100);
            triggerB.transform.localPosition = new Vector3(450, 0, -900);
            triggerB.transform.Rotate(0, 90, 0);
        }

        // Both flags are true and neither trigger is rotated, so the two triggers only move.
        if (ballName.name == "T30ball2")
        {
            Boo.Lang.Runtime.RuntimeServices.SetProperty( triggerA.GetComponent(typeof(TriggerSpheresPipe)), "triggerZ", true);
            Boo.Lang.Runtime.RuntimeServices.SetProperty( triggerB.GetComponent(typeof(TriggerSpheresPipe)), "triggerZ", true);
            triggerA.transform.localPosition = new Vector3(540, 0, 250);
            triggerB.transform.localPosition = new Vector3(900, 0, -180);
        }

        // This block uses the same flag and rotation pattern as T30ball2, with triggerB dropped to
        // y -360.
        if (ballName.name == "T32ball1")
        {
            Boo.Lang.Runtime.RuntimeServices.SetProperty( triggerA.GetComponent(typeof(TriggerSpheresPipe)), "triggerZ", true);
            Boo.Lang.Runtime.RuntimeServices.SetProperty( triggerB.GetComponent(typeof(TriggerSpheresPipe)), "triggerZ", true);
            triggerA.transform.localPosition = new Vector3(720, 0, 0);
            triggerB.transform.localPosition = new Vector3(0, -360, -1440);
        }

        // This is the only T32 layout that turns a trigger; triggerA gets the 90-degree y turn and
        // triggerZ false.
        if (ballName.name == "T32ball2")
        {
            Boo.Lang.Runtime.RuntimeServices.SetProperty( triggerA.GetComponent(typeof(TriggerSpheresPipe)), "triggerZ", false);
            Boo.Lang.Runtime.RuntimeServices.SetProperty( triggerB.GetComponent(typeof(TriggerSpheresPipe)), "triggerZ", true);
            triggerA.transform.localPosition = new Vector3(409, 0, 720);
            triggerA.transform.Rotate(0, 90, 0);
            triggerB.transform.localPosition = new Vector3(0, -360, -1080);
        }

        if (ballName.name == "T32ball3")
        {
            Boo.Lang.Runtime.RuntimeServices.SetProperty( triggerA.GetComponent(typeof(TriggerSpheresPipe)), "triggerZ", true);
            Boo.Lang.Runtime.RuntimeServices.SetProperty( triggerB.GetComponent(typeof(TriggerSpheresPipe)), "triggerZ", true);
            triggerA.transform.localPosition = new Vector3(-720, 0, 720);
            triggerB.transform.localPosition = new Vector3(360, 180, -1440);
        }

        // Both flags are false and neither trigger is rotated; triggerA is lowered to y -360.
        if (ballName.name == "T33ball1")
        {
            Boo.Lang.Runtime.RuntimeServices.SetProperty( triggerA.GetComponent(typeof(TriggerSpheresPipe)), "triggerZ", false);
            Boo.Lang.Runtime.RuntimeServices.SetProperty( triggerB.GetComponent(typeof(TriggerSpheresPipe)), "triggerZ", false);
            triggerA.transform.localPosition = new Vector3(0, -360, 865);
            triggerB.transform.localPosition = new Vector3(360, 0, -450);
        }

        // This is the same flag-and-no-rotation pattern as T33ball1, with both triggers at the
        // parent's zero height.
        if (ballName.name == "T34ball1")
        {
            Boo.Lang.Runtime.RuntimeServices.SetProperty( triggerA.GetComponent(typeof(TriggerSpheresPipe)), "triggerZ", false);
            Boo.Lang.Runtime.RuntimeServices.SetProperty( triggerB.GetComponent(typeof(TriggerSpheresPipe)), "triggerZ", false);
            triggerA.transform.localPosition = new Vector3(540, 0, 180);
            triggerB.transform.localPosition = new Vector3(360, 0, -1080);
        }

        // triggerA is turned here and given triggerZ true, while triggerB stays unrotated with
        // false.
        if (ballName.name == "T34ball2")
        {
            Boo.Lang.Runtime.RuntimeServices.SetProperty( triggerA.GetComponent(typeof(TriggerSpheresPipe)), "triggerZ", true);
            Boo.Lang.Runtime.RuntimeServices.SetProperty( triggerB.GetComponent(typeof(TriggerSpheresPipe)), "triggerZ", false);
            triggerA.transform.localPosition = new Vector3(402, 0, 720);
            triggerA.transform.Rotate(0, 90, 0);
            triggerB.transform.localPosition = new Vector3(360, 0, -720);
        }

        // The flags match T34ball1, and neither trigger is rotated.
        if (ballName.name == "T34ball3")
        {
            Boo.Lang.Runtime.RuntimeServices.SetProperty( triggerA.GetComponent(typeof(TriggerSpheresPipe)), "triggerZ", false);
            Boo.Lang.Runtime.RuntimeServices.SetProperty( triggerB.GetComponent(typeof(TriggerSpheresPipe)), "triggerZ", false);
            triggerA.transform.localPosition = new Vector3(0, 0, 790);
            triggerB.transform.localPosition = new Vector3(360, 0, -360);
        }

        // This name is matched exactly like the others, so the object must be named tutBalls with
        // that capitalisation. Both flags are true, neither trigger is rotated, and triggerB is
        // placed at z -2160, further along z than in any other branch.
        if (ballName.name == "tutBalls")
        {
            Boo.Lang.Runtime.RuntimeServices.SetProperty( triggerA.GetComponent(typeof(TriggerSpheresPipe)), "triggerZ", true);
            Boo.Lang.Runtime.RuntimeServices.SetProperty( triggerB.GetComponent(typeof(TriggerSpheresPipe)), "triggerZ", true);
            triggerA.transform.localPosition = new Vector3(0, 0, 936);
            triggerB.transform.localPosition = new Vector3(0, 180, -2160);
        }
    }

    /// <summary>
    /// Reveal timeline: Sphere1 and Sphere7 appear together, then Sphere2, 8, 3, 4, 5 and 6 in
    /// turn, each after its own random pause. Summing the low ends gives
    /// 0.1+0.7+0.1+0.5+0.2+0.2+0.5 = 2.3 seconds, and the high ends give 0.8+1+0.4+0.8+0.4+0.8+1 =
    /// 5.2 seconds, so Sphere6 appears between 2.3 and 5.2 seconds after the start. Deactivating or
    /// destroying this GameObject stops the coroutine, and any spheres not yet reached stay hidden.
    /// </summary>
    public virtual IEnumerator Activate()
    {
        // Random.Range with float arguments can return either end value, so this first pause lasts
        // from 0.1 to 0.8 seconds inclusive. WaitForSeconds counts scaled time, so with
        // Time.timeScale at 0 the reveal does not advance.
        yield return new WaitForSeconds(Random.Range(0.1f, 0.8f));
        Sphere1.SetActiveRecursively(true);
        Sphere7.SetActiveRecursively(true);
        // This is the longest minimum pause in the sequence, at least 0.7 seconds, between the
        // first pair of spheres and Sphere2.
        yield return new WaitForSeconds(Random.Range(0.7f, 1f));
        Sphere2.SetActiveRecursively(true);
        // Sphere8 follows Sphere2 after only 0.1 to 0.4 seconds, so the two often appear close
        // together.
        yield return new WaitForSeconds(Random.Range(0.1f, 0.4f));
        Sphere8.SetActiveRecursively(true);
        yield return new WaitForSeconds(Random.Range(0.5f, 0.8f));
        Sphere3.SetActiveRecursively(true);
        yield return new WaitForSeconds(Random.Range(0.2f, 0.4f));
        Sphere4.SetActiveRecursively(true);
        yield return new WaitForSeconds(Random.Range(0.2f, 0.8f));
        Sphere5.SetActiveRecursively(true);
        // Sphere6 is shown last; once it is active the coroutine ends. Calling Activate again
        // starts an independent sequence, which re-activates spheres that are already active.
        yield return new WaitForSeconds(Random.Range(0.5f, 1f));
        Sphere6.SetActiveRecursively(true);
    }

    /// <summary>
    /// All eight spheres are hidden at once, and nothing here stops a running Activate. If this is
    /// called midway through a reveal, the spheres Activate has not reached yet still appear at
    /// their scheduled times afterwards.
    /// </summary>
    public virtual void DeActivate()
    {
        Sphere1.SetActiveRecursively(false);
        Sphere2.SetActiveRecursively(false);
        Sphere3.SetActiveRecursively(false);
        Sphere4.SetActiveRecursively(false);
        Sphere5.SetActiveRecursively(false);
        Sphere6.SetActiveRecursively(false);
        Sphere7.SetActiveRecursively(false);
        Sphere8.SetActiveRecursively(false);
    }

    public virtual void Main()
    {
    }
}
