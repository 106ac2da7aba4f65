/*
 * Moves a placement marker, nextPoint, from the start of one track segment to where the next
 * should begin, chosen by the segment's name. It also merges the meshes on this object and its
 * children into a single mesh with a collider. NextPointMove changes only the shared nextPoint
 * transform, and each move is relative to where the last one left it, so the order of calls
 * decides where each later segment lands. CombineMesh does the merging directly. MeshCombine hands
 * merging to another component, found by name at runtime.
 */
using System;
using Boo.Lang.Runtime;
using UnityScript.Lang;

/// <summary>
/// The segment prefab fields stand in bo.cs; their names match the move names handled in
/// NextPointMove, and CreateTrack in bo.CreateTrack.cs instantiates them.
/// </summary>
public partial class bo : UnityEngine.MonoBehaviour
{

    /// <summary>
    /// Each if is tested on its own, but every literal is different, so at most one branch runs. A
    /// name that matches nothing, null included, leaves nextPoint unchanged. Translate and Rotate
    /// use Unity's default Space.Self, so offsets follow nextPoint's current facing and local -Z is
    /// forward. For example, two StraightPipe1200 calls advance 720 along whatever direction
    /// nextPoint faces.
    /// </summary>
    public virtual void NextPointMove(string moveName)
    {
        // Connector pieces shift 360 straight ahead and do not turn or change height.
        if ((moveName == "ConnectPipeToFlat")) 
        {
            this.nextPoint.transform.Translate(0f, 0f, -360f);
        }
        if ((moveName == "ConnectPipeToU")) 
        {
            this.nextPoint.transform.Translate(0f, 0f, -360f);
        }
        if ((moveName == "ConnectUtoFlat")) 
        {
            this.nextPoint.transform.Translate(0f, 0f, -360f);
        }
        if ((moveName == "ConnectUtoPipe")) 
        {
            this.nextPoint.transform.Translate(0f, 0f, -360f);
        }
        if ((moveName == "ConnectFlatToPipe")) 
        {
            this.nextPoint.transform.Translate(0f, 0f, -360f);
        }
        if ((moveName == "ConnectFlatToU")) 
        {
            this.nextPoint.transform.Translate(0f, 0f, -360f);
        }
        if ((moveName == "ConnectThinToWide600")) 
        {
            // The 600-size connectors move half the usual 360.
            this.nextPoint.transform.Translate(0f, 0f, -180f);
        }
        if ((moveName == "ConnectThinToWide1200")) 
        {
            this.nextPoint.transform.Translate(0f, 0f, -360f);
        }
        if ((moveName == "ConnectWideToThin1200")) 
        {
            this.nextPoint.transform.Translate(0f, 0f, -360f);
        }
        if ((moveName == "ConnectWideToThin600")) 
        {
            this.nextPoint.transform.Translate(0f, 0f, -180f);
        }
        // The comparison is case-sensitive, so these two names must start with a lowercase o,
        // unlike the other Outer names.
        if ((moveName == "outerFlat2Pipe")) 
        {
            this.nextPoint.transform.Translate(0f, 0f, -360f);
        }
        if ((moveName == "outerFlat2U")) 
        {
            this.nextPoint.transform.Translate(0f, 0f, -360f);
        }
        // A left 90 turn with no size suffix beyond 600 shifts 180 to local +X and 180 forward,
        // then yaws -90. After the yaw, the new forward (-Z) points along the old +X, the same
        // side the marker was shifted to.
        if ((moveName == "OuterPipe90_600L")) 
        {
            // Translating before rotating measures both offsets in the entry frame. Swapping the
            // two calls would apply them along the turned axes and land in a different spot.
            this.nextPoint.transform.Translate(180f, 0f, -180f);
            this.nextPoint.transform.Rotate(0f, -90f, 0f);
        }
        if ((moveName == "OuterPipe90_600R")) 
        {
            this.nextPoint.transform.Translate(-180f, 0f, -180f);
            this.nextPoint.transform.Rotate(0f, 90f, 0f);
        }
        // The 1200 turns double both offsets to 360. The yaw stays at 90 degrees.
        if ((moveName == "OuterPipe90_1200L")) 
        {
            this.nextPoint.transform.Translate(360f, 0f, -360f);
            this.nextPoint.transform.Rotate(0f, -90f, 0f);
        }
        if ((moveName == "OuterPipe90_1200R")) 
        {
            this.nextPoint.transform.Translate(-360f, 0f, -360f);
            this.nextPoint.transform.Rotate(0f, 90f, 0f);
        }
        // A 180 turn shifts 360 sideways with no forward travel and reverses the facing. A single
        // yaw of -180 or +180 gives the same facing, so the sign on the right-hand variant changes
        // nothing.
        if ((moveName == "OuterPipe180L")) 
        {
            this.nextPoint.transform.Translate(360f, 0f, 0f);
            this.nextPoint.transform.Rotate(0f, -180f, 0f);
        }
        if ((moveName == "OuterPipe180R")) 
        {
            this.nextPoint.transform.Translate(-360f, 0f, 0f);
            this.nextPoint.transform.Rotate(0f, -180f, 0f);
        }
        // A 270 piece drops 180 and steps back 180 along +Z, then yaws. The L variant yaws +90 and
        // the R variant -90, the opposite signs of the 90 turns.
        if ((moveName == "OuterPipe270L")) 
        {
            this.nextPoint.transform.Translate(0f, -180f, 180f);
            this.nextPoint.transform.Rotate(0f, 90f, 0f);
        }
        if ((moveName == "OuterPipe270R")) 
        {
            this.nextPoint.transform.Translate(0f, -180f, 180f);
            this.nextPoint.transform.Rotate(0f, -90f, 0f);
        }
        // A full loop returns to the same heading and only drops the marker 180.
        if ((moveName == "OuterPipe360")) 
        {
            this.nextPoint.transform.Translate(0f, -180f, 0f);
        }
        // Dn01 moves in the level frame, down 180 and forward 360, and then pitches -48.127 about
        // local X.
        if ((moveName == "OuterPipeDn01")) 
        {
            this.nextPoint.transform.Translate(0f, -180f, -360f);
            this.nextPoint.transform.Rotate(-48.127f, 0f, 0f);
        }
        // Dn02 pitches first, by the opposite angle about the same local X axis, which cancels a
        // preceding Dn01, and then moves in that level frame. Dn01 followed by Dn02 therefore
        // drops 360 and advances 720 and ends at the starting pitch.
        if ((moveName == "OuterPipeDn02")) 
        {
            this.nextPoint.transform.Rotate(48.127f, 0f, 0f);
            this.nextPoint.transform.Translate(0f, -180f, -360f);
        }
        // 600 straights advance 180 and 1200 straights advance 360.
        if ((moveName == "OuterPipeStraight600")) 
        {
            this.nextPoint.transform.Translate(0f, 0f, -180f);
        }
        if ((moveName == "OuterPipeStraight1200")) 
        {
            this.nextPoint.transform.Translate(0f, 0f, -360f);
        }
        if ((moveName == "OuterPipe2Flat")) 
        {
            this.nextPoint.transform.Translate(0f, 0f, -360f);
        }
        if ((moveName == "OuterPipe2U")) 
        {
            this.nextPoint.transform.Translate(0f, 0f, -360f);
        }
        // Up pieces mirror the Dn pieces, with +180 height and opposite pitch signs. Up01 followed
        // by Up02 rises 360 over 720 and restores the pitch.
        if ((moveName == "OuterPipeUp01")) 
        {
            this.nextPoint.transform.Translate(0f, 180f, -360f);
            this.nextPoint.transform.Rotate(48.127f, 0f, 0f);
        }
        if ((moveName == "OuterPipeUp02")) 
        {
            this.nextPoint.transform.Rotate(-48.127f, 0f, 0f);
            this.nextPoint.transform.Translate(0f, 180f, -360f);
        }
        if ((moveName == "OuterThin600")) 
        {
            this.nextPoint.transform.Translate(0f, 0f, -180f);
        }
        if ((moveName == "OuterThin1200")) 
        {
            this.nextPoint.transform.Translate(0f, 0f, -360f);
            this.nextPoint.transform.Rotate(0f, 0f, 0f);
        }
        if ((moveName == "OuterThinDn01")) 
        {
            this.nextPoint.transform.Translate(0f, -180f, -360f);
            this.nextPoint.transform.Rotate(-48.127f, 0f, 0f);
        }
        if ((moveName == "OuterThinDn02")) 
        {
            this.nextPoint.transform.Rotate(48.127f, 0f, 0f);
            this.nextPoint.transform.Translate(0f, -180f, -360f);
        }
        // The Outer U turns use the same offsets and yaws as the Outer pipe turns of the same size
        // and side.
        if ((moveName == "OuterU90_600L")) 
        {
            this.nextPoint.transform.Translate(180f, 0f, -180f);
            this.nextPoint.transform.Rotate(0f, -90f, 0f);
        }
        if ((moveName == "OuterU90_600R")) 
        {
            this.nextPoint.transform.Translate(-180f, 0f, -180f);
            this.nextPoint.transform.Rotate(0f, 90f, 0f);
        }
        if ((moveName == "OuterU90_1200L")) 
        {
            this.nextPoint.transform.Translate(360f, 0f, -360f);
            this.nextPoint.transform.Rotate(0f, -90f, 0f);
        }
        if ((moveName == "OuterU90_1200R")) 
        {
            this.nextPoint.transform.Translate(-360f, 0f, -360f);
            this.nextPoint.transform.Rotate(0f, 90f, 0f);
        }
        // The Outer U ramps repeat the pipe ramp pattern: move then pitch for 01, pitch then move
        // for 02.
        if ((moveName == "OuterUdn01")) 
        {
            this.nextPoint.transform.Translate(0f, -180f, -360f);
            this.nextPoint.transform.Rotate(-48.127f, 0f, 0f);
        }
        if ((moveName == "OuterUdn02")) 
        {
            this.nextPoint.transform.Rotate(48.127f, 0f, 0f);
            this.nextPoint.transform.Translate(0f, -180f, -360f);
        }
        if ((moveName == "OuterUstraight600")) 
        {
            this.nextPoint.transform.Translate(0f, 0f, -180f);
        }
        if ((moveName == "OuterUstraight1200")) 
        {
            this.nextPoint.transform.Translate(0f, 0f, -360f);
        }
        if ((moveName == "OuterU2Flat")) 
        {
            this.nextPoint.transform.Translate(0f, 0f, -360f);
        }
        if ((moveName == "OuterU2Pipe")) 
        {
            this.nextPoint.transform.Translate(0f, 0f, -360f);
        }
        if ((moveName == "OuterUup01")) 
        {
            this.nextPoint.transform.Translate(0f, 180f, -360f);
            this.nextPoint.transform.Rotate(48.127f, 0f, 0f);
        }
        if ((moveName == "OuterUup02")) 
        {
            this.nextPoint.transform.Rotate(-48.127f, 0f, 0f);
            this.nextPoint.transform.Translate(0f, 180f, -360f);
        }
        if ((moveName == "OuterWide600")) 
        {
            // The outer Wide and Wide2Thin pieces advance as the inner Wide ones do.
            this.nextPoint.transform.Translate(0f, 0f, -180f);
        }
        if ((moveName == "OuterWide1200")) 
        {
            this.nextPoint.transform.Translate(0f, 0f, -360f);
        }
        if ((moveName == "OuterWide2Thin600")) 
        {
            this.nextPoint.transform.Translate(0f, 0f, -180f);
        }
        if ((moveName == "OuterWide2Thin1200")) 
        {
            this.nextPoint.transform.Translate(0f, 0f, -360f);
        }
        // The inner pipe turns use the same numbers as their Outer counterparts, with L shifting
        // to +X and yawing -90.
        if ((moveName == "Lpipe90_600")) 
        {
            this.nextPoint.transform.Translate(180f, 0f, -180f);
            this.nextPoint.transform.Rotate(0f, -90f, 0f);
        }
        if ((moveName == "Rpipe90_600")) 
        {
            this.nextPoint.transform.Translate(-180f, 0f, -180f);
            this.nextPoint.transform.Rotate(0f, 90f, 0f);
        }
        if ((moveName == "Lpipe90_1200")) 
        {
            this.nextPoint.transform.Translate(360f, 0f, -360f);
            this.nextPoint.transform.Rotate(0f, -90f, 0f);
        }
        if ((moveName == "Rpipe90_1200")) 
        {
            this.nextPoint.transform.Translate(-360f, 0f, -360f);
            this.nextPoint.transform.Rotate(0f, 90f, 0f);
        }
        // The inner 180 turns shift 360 sideways. Rpipe180 yaws +180, which gives the same facing
        // as -180.
        if ((moveName == "Lpipe180")) 
        {
            this.nextPoint.transform.Translate(360f, 0f, 0f);
            this.nextPoint.transform.Rotate(0f, -180f, 0f);
        }
        if ((moveName == "Rpipe180")) 
        {
            this.nextPoint.transform.Translate(-360f, 0f, 0f);
            this.nextPoint.transform.Rotate(0f, 180f, 0f);
        }
        if ((moveName == "Pipe360")) 
        {
            this.nextPoint.transform.Translate(0f, -180f, 0f);
        }
        if ((moveName == "DnPipe01")) 
        {
            this.nextPoint.transform.Translate(0f, -180f, -360f);
            this.nextPoint.transform.Rotate(-48.127f, 0f, 0f);
        }
        if ((moveName == "DnPipe02")) 
        {
            this.nextPoint.transform.Rotate(48.127f, 0f, 0f);
            this.nextPoint.transform.Translate(0f, -180f, -360f);
        }
        if ((moveName == "StraightPipe600")) 
        {
            this.nextPoint.transform.Translate(0f, 0f, -180f);
        }
        if ((moveName == "StraightPipe1200")) 
        {
            this.nextPoint.transform.Translate(0f, 0f, -360f);
        }
        // Rpipe270 yaws -90 and Lpipe270 yaws +90, matching OuterPipe270R and OuterPipe270L.
        if ((moveName == "Rpipe270")) 
        {
            this.nextPoint.transform.Translate(0f, -180f, 180f);
            this.nextPoint.transform.Rotate(0f, -90f, 0f);
        }
        if ((moveName == "Lpipe270")) 
        {
            this.nextPoint.transform.Translate(0f, -180f, 180f);
            this.nextPoint.transform.Rotate(0f, 90f, 0f);
        }
        if ((moveName == "UpPipe01")) 
        {
            this.nextPoint.transform.Translate(0f, 180f, -360f);
            this.nextPoint.transform.Rotate(48.127f, 0f, 0f);
        }
        if ((moveName == "UpPipe02")) 
        {
            this.nextPoint.transform.Rotate(-48.127f, 0f, 0f);
            this.nextPoint.transform.Translate(0f, 180f, -360f);
        }
        if ((moveName == "Thin600")) 
        {
            // Thin600 advances 180, half of Thin1200, which advances 360.
            this.nextPoint.transform.Translate(0f, 0f, -180f);
        }
        if ((moveName == "Thin1200")) 
        {
            this.nextPoint.transform.Translate(0f, 0f, -360f);
        }
        if ((moveName == "ThinDn01")) 
        {
            this.nextPoint.transform.Translate(0f, -180f, -360f);
            this.nextPoint.transform.Rotate(-48.127f, 0f, 0f);
        }
        if ((moveName == "ThinDn02")) 
        {
            this.nextPoint.transform.Rotate(48.127f, 0f, 0f);
            this.nextPoint.transform.Translate(0f, -180f, -360f);
        }
        if ((moveName == "ThinUp01")) 
        {
            this.nextPoint.transform.Translate(0f, 180f, -360f);
            this.nextPoint.transform.Rotate(48.127f, 0f, 0f);
        }
        if ((moveName == "ThinUp02")) 
        {
            this.nextPoint.transform.Rotate(-48.127f, 0f, 0f);
            this.nextPoint.transform.Translate(0f, 180f, -360f);
        }
        // The inner U turns repeat the pipe turn offsets: 180 for 600 and 360 for 1200.
        if ((moveName == "Lu90_600")) 
        {
            this.nextPoint.transform.Translate(180f, 0f, -180f);
            this.nextPoint.transform.Rotate(0f, -90f, 0f);
        }
        if ((moveName == "Ru90_600")) 
        {
            this.nextPoint.transform.Translate(-180f, 0f, -180f);
            this.nextPoint.transform.Rotate(0f, 90f, 0f);
        }
        if ((moveName == "Lu90_1200")) 
        {
            this.nextPoint.transform.Translate(360f, 0f, -360f);
            this.nextPoint.transform.Rotate(0f, -90f, 0f);
        }
        if ((moveName == "Ru90_1200")) 
        {
            this.nextPoint.transform.Translate(-360f, 0f, -360f);
            this.nextPoint.transform.Rotate(0f, 90f, 0f);
        }
        if ((moveName == "Ustraight600")) 
        {
            this.nextPoint.transform.Translate(0f, 0f, -180f);
        }
        if ((moveName == "Ustraight1200")) 
        {
            this.nextPoint.transform.Translate(0f, 0f, -360f);
        }
        // The U ramps follow the same two-step pitch pairing as the pipe and thin ramps.
        if ((moveName == "DnU01")) 
        {
            this.nextPoint.transform.Translate(0f, -180f, -360f);
            this.nextPoint.transform.Rotate(-48.127f, 0f, 0f);
        }
        if ((moveName == "DnU02")) 
        {
            this.nextPoint.transform.Rotate(48.127f, 0f, 0f);
            this.nextPoint.transform.Translate(0f, -180f, -360f);
        }
        if ((moveName == "UpU01")) 
        {
            this.nextPoint.transform.Translate(0f, 180f, -360f);
            this.nextPoint.transform.Rotate(48.127f, 0f, 0f);
        }
        if ((moveName == "UpU02")) 
        {
            this.nextPoint.transform.Rotate(-48.127f, 0f, 0f);
            this.nextPoint.transform.Translate(0f, 180f, -360f);
        }
        if ((moveName == "Wide600")) 
        {
            this.nextPoint.transform.Translate(0f, 0f, -180f);
        }
        if ((moveName == "Wide1200")) 
        {
            this.nextPoint.transform.Translate(0f, 0f, -360f);
        }
        // The Up600 pieces rise 180 over 720 with no rotation, so the heading and pitch stay as
        // they were. This is half the rise of an Up01 and Up02 pair over the same distance.
        if ((moveName == "OuterUp600")) 
        {
            this.nextPoint.transform.Translate(0f, 180f, -720f);
        }
        if ((moveName == "PipeUp600")) 
        {
            this.nextPoint.transform.Translate(0f, 180f, -720f);
        }
        if ((moveName == "Uup600")) 
        {
            this.nextPoint.transform.Translate(0f, 180f, -720f);
        }
        if ((moveName == "ThinUp600")) 
        {
            this.nextPoint.transform.Translate(0f, 180f, -720f);
        }
        // The thin 90 turns have no size suffix and use the 1200 offsets of 360.
        if ((moveName == "Thin90_L")) 
        {
            this.nextPoint.transform.Translate(360f, 0f, -360f);
            this.nextPoint.transform.Rotate(0f, -90f, 0f);
        }
        if ((moveName == "Thin90_R")) 
        {
            this.nextPoint.transform.Translate(-360f, 0f, -360f);
            this.nextPoint.transform.Rotate(0f, 90f, 0f);
        }
    }

    /// <summary>
    /// Gathers every MeshFilter on this object and its children and bakes them into one new mesh on
    /// this object's own MeshFilter. It hides each source object, then turns this object back on
    /// and adds a MeshCollider. This object must have a MeshFilter of its own, because the combined
    /// mesh is written into it.
    /// </summary>
    public virtual void CombineMesh()
    {
        // GetComponentsInChildren returns this object's own filter as well as its children's, and
        // by Unity's default it skips inactive objects. The result is held as object, so its
        // length and indexing are looked up at runtime.
        object meshFilters = ((UnityEngine.Component)this).GetComponentsInChildren(typeof(UnityEngine.MeshFilter));
        // The array gets one CombineInstance per filter found, sized once before the loop.
        UnityEngine.CombineInstance[] combine = new UnityEngine.CombineInstance[RuntimeServices.UnboxInt32(UnityRuntimeServices.GetProperty(meshFilters, "length"))];
        {
            for (int i = 0; RuntimeServices.ToBool(RuntimeServices.InvokeBinaryOperator("op_LessThan", i, UnityRuntimeServices.GetProperty(meshFilters, "length"))); ++i)
            {
                // sharedMesh is read here. For this object's own filter, that happens before a new
                // mesh replaces it below, so its old geometry is still included.
                combine[i].mesh = (UnityEngine.Mesh)RuntimeServices.Coerce(UnityRuntimeServices.GetProperty(RuntimeServices.GetSlice(meshFilters, string.Empty, new object[]{i}), "sharedMesh"), typeof(UnityEngine.Mesh));
                // Each piece is placed by its world matrix, so the combined vertices are in world
                // coordinates.
                combine[i].transform = (UnityEngine.Matrix4x4)UnityRuntimeServices.GetProperty(UnityRuntimeServices.GetProperty(RuntimeServices.GetSlice(meshFilters, string.Empty, new object[]{i}), "transform"), "localToWorldMatrix");
                {
                    // Each source object is hidden once its data has been copied. Because this
                    // object's own filter is in the list, this object is hidden too, which is why
                    // it is reactivated after combining.
                    bool value = false;
                    object filter = RuntimeServices.GetSlice(meshFilters, string.Empty, new object[]{i});
                    object filterObject = UnityRuntimeServices.GetProperty(filter, "gameObject");
                    RuntimeServices.SetProperty(filterObject, "active", value);
                    UnityRuntimeServices.PropagateValueTypeChanges(new UnityScript.Lang.UnityRuntimeServices.ValueTypeChange[] {new UnityRuntimeServices.MemberValueTypeChange(filter, "gameObject", filterObject), new UnityRuntimeServices.SliceValueTypeChange(meshFilters, i, filter)});
                }
            }
        }
        // A fresh empty Mesh goes into this object's filter first, so the combined geometry is
        // written into it and not into any source mesh captured above.
        RuntimeServices.SetProperty(((UnityEngine.Component)((UnityEngine.Component)this).transform).GetComponent(typeof(UnityEngine.MeshFilter)), "mesh", new UnityEngine.Mesh());
        // CombineMeshes is given only the array, so Unity's defaults apply and all sources merge
        // into one submesh.
        UnityRuntimeServices.Invoke(UnityRuntimeServices.GetProperty(((UnityEngine.Component)((UnityEngine.Component)this).transform).GetComponent(typeof(UnityEngine.MeshFilter)), "mesh"), "CombineMeshes", new object[] {combine}, typeof(UnityEngine.MonoBehaviour));
        ((UnityEngine.Component)((UnityEngine.Component)this).transform).gameObject.active = true;
        ((UnityEngine.Component)this).gameObject.AddComponent(typeof(UnityEngine.MeshCollider));
    }

    /// <summary>
    /// Finds the component by the type name MeshMerger and calls its Merg method through runtime
    /// lookup, so renaming either one breaks the call only when it runs, not at build time.
    /// </summary>
    public virtual void MeshCombine()
    {
        UnityRuntimeServices.Invoke(((UnityEngine.Component)this).gameObject.GetComponent("MeshMerger"), "Merg", new object[] {}, typeof(UnityEngine.MonoBehaviour));
    }

    /// <summary>
    /// The body is empty, so calling Main has no effect.
    /// </summary>
    public virtual void Main()
    {
    }
}
