/*
 * Shows or hides the children of a Vuforia target as its tracking status changes, and dresses a
 * shared avatar according to which target was found. Start finds the TrackableBehaviour on the
 * same GameObject and registers this component with it. After that, OnTrackableStateChanged sorts
 * each status into found or lost. On found, OnTrackingFound enables child renderers and colliders,
 * sets Quanju.mx, activates and repositions the AvatarSys avatar, and then swaps meshes and
 * textures for a known target name. On lost, OnTrackingLost disables the same children and leaves
 * the avatar as it is.
 */
using UnityEngine;

namespace Vuforia
{
    /// <summary>
    /// A custom handler that implements the ITrackableEventHandler interface.
    /// </summary>
    public class DefaultTrackableEventHandler : MonoBehaviour,
                                                ITrackableEventHandler
    {
        #region PRIVATE_MEMBER_VARIABLES
 
        /// <summary>
        /// Assigned once in Start and read by both tracking methods to get TrackableName. It stays
        /// null when the GameObject has no TrackableBehaviour; registration is then skipped, so the
        /// status callbacks never reach this handler through that path.
        /// </summary>
        private TrackableBehaviour mTrackableBehaviour;
 
        #endregion // PRIVATE_MEMBER_VARIABLES
     
        #region UNTIY_MONOBEHAVIOUR_METHODS
     
        void Start()
        {
            // GetComponent searches only this GameObject, not its parents or children, so the
            // TrackableBehaviour must sit beside this handler.
            mTrackableBehaviour = GetComponent<TrackableBehaviour>();
            // Unity's bool conversion on UnityEngine.Object is false for a null reference or a
            // destroyed object, so registration happens only when a live component was found.
            if (mTrackableBehaviour)
            {
                // Registration is what makes OnTrackableStateChanged receive callbacks. Without
                // it, nothing in this class runs after Start.
                mTrackableBehaviour.RegisterTrackableEventHandler(this);
            }
        }
             
        #endregion // UNTIY_MONOBEHAVIOUR_METHODS
     
        #region PUBLIC_METHODS
 
        /// <summary>
        /// Implementation of the ITrackableEventHandler function called when the
        /// tracking state changes.
        /// </summary>
        public void OnTrackableStateChanged(
                                        TrackableBehaviour.Status previousStatus,
                                        TrackableBehaviour.Status newStatus)
        {
            // Three statuses count as found and every other value counts as lost. previousStatus
            // is never read, so moving between two found states, such as DETECTED to TRACKED, runs
            // OnTrackingFound again and reapplies the whole outfit.
            if (newStatus == TrackableBehaviour.Status.DETECTED ||
                newStatus == TrackableBehaviour.Status.TRACKED ||
                newStatus == TrackableBehaviour.Status.EXTENDED_TRACKED)
            {
                // Each found status reruns the full dressing, so one card's outfit is written over
                // the avatar again every time its status changes to a found state.
                OnTrackingFound();
            }
            else
            {
                // Any status outside the three above reaches this call, even if the previous
                // status was already a lost one. Disabling components that are already disabled is
                // harmless.
                OnTrackingLost();
            }
        }


        #endregion // PUBLIC_METHODS
     

        #region PRIVATE_METHODS

        /// <summary>
        /// Runs in a fixed order: set the flag, enable the children, log, activate and reset the
        /// avatar, and then check the target name against each card block. The name checks are
        /// separate if statements, but the strings are all different, so at most one block runs. An
        /// unknown name gets only the reset. Inside each block, a part's ChangeMesh call comes
        /// before the GameObject.Find for that part, so the texture lands on whatever object
        /// carries that name after the swap.
        /// </summary>
        private void OnTrackingFound()
        {
			// Written before any lookup below that can throw. Code elsewhere that reads Quanju.mx
			// therefore sees 1 even if dressing fails partway.
			Quanju.mx = 1;
            // Passing true also collects components on inactive child GameObjects. A renderer
            // enabled there still stays invisible until its GameObject is activated.
            Renderer[] rendererComponents = GetComponentsInChildren<Renderer>(true);
            Collider[] colliderComponents = GetComponentsInChildren<Collider>(true);
 
            // Enable rendering:
			
            foreach (Renderer component in rendererComponents) {
                // Mirrors OnTrackingLost, which turns these same components off. The two loops
                // must keep matching so that a lost target does not leave parts showing.
                component.enabled = true;
			}
			// Enable colliders:
            foreach (Collider component in colliderComponents)
                component.enabled = true;
 
            // The log reads mTrackableBehaviour, which is set once the callback has been
            // registered in Start.
            Debug.Log("Trackable " + mTrackableBehaviour.TrackableName + " found");
			// Quanju.mx was set to 1 at the top of this method, so this block runs on each found
			// event unless something in between changes the field.
			if(Quanju.mx == 1)
			{
				
				// The avatar root is activated before its transform is set and before any Find
				// call. GameObject.Find only returns active objects, so the part lookups below
				// depend on this.
				AvatarSys.instance.targetobj.SetActive(true);
				// transform.position is in world space, so the avatar is moved to the world
				// origin, not to the target's position.
				AvatarSys.instance.target.transform.position=new Vector3(0,0,0);//设置模型坐标
				AvatarSys.instance.target.transform.rotation=Quaternion.identity;    //设置模型旋转角度
				// localScale is relative to the parent, so the final size is 500 on each axis
				// multiplied by any parent scale.
				AvatarSys.instance.target.transform.localScale=new Vector3(500f,500f,500f);   //模型大小
				// Find needs an active object named ARCamera that carries a xuanzhuan component.
				// If either is missing, the exception here stops the method before any card's
				// outfit is applied. OnTrackingLost does not re-enable the component; the photo
				// button of gamebtspritetwo does.
				GameObject.Find("ARCamera").GetComponent<xuanzhuan>().enabled = false;
			}
			// String == is an ordinal, case-sensitive match, so the target name must match
			// exactly. Unlike most blocks, this one swaps the headtop mesh and gives neck a dress
			// texture without changing the neck mesh.
			if(mTrackableBehaviour.TrackableName =="exozyx")
			{
				AvatarSys.instance.ChangeMesh("headtop","002");
				// Resources.Load looks under a Resources folder and returns null when no asset
				// exists at that path. The cast then gives null and the material loses its
				// texture. An asset that is not a Texture makes the explicit cast throw.
				// GameObject.Find returns null when no active object has that name, and the
				// chained call then throws, which stops the rest of this block.
				GameObject.Find ("headtop").renderer.materials[0].mainTexture = (Texture)Resources.Load("dzk/Texture3/Other-HeadTop-009");
				
				// The body renderer needs at least three materials here, because slots 1, 0 and 2
				// are all written in this block. In this card all three get the same texture.
				GameObject.Find ("body").renderer.materials[1].mainTexture = (Texture)Resources.Load ("dzk/Texture3/Body-009");
				
				GameObject.Find("dress").renderer.materials[0].mainTexture = (Texture)Resources.Load("dzk/Texture3/Dress-009");
				
				GameObject.Find("neck").renderer.materials[0].mainTexture = (Texture)Resources.Load("dzk/Texture3/Dress-001");

				GameObject.Find ("body").renderer.materials[0].mainTexture = (Texture)Resources.Load ("dzk/Texture3/Body-009");

				// The hair mesh is swapped before the lookup on the next line, so the texture goes
				// onto the object named hair after the swap.
				AvatarSys.instance.ChangeMesh("hair","009");
				GameObject.Find("hair").renderer.materials[0].mainTexture = (Texture)Resources.Load("dzk/Texture3/Hair-009");
				
				// Head material slots are filled as 3, 4, 1 and 2, so the head renderer needs at
				// least five materials or the indexing throws. Slot 3 gets the same face texture
				// in every card block.
				GameObject.Find("head").renderer.materials[3].mainTexture = (Texture)Resources.Load("dzk/Texture3/Face-003");
				GameObject.Find("head").renderer.materials[4].mainTexture = (Texture)Resources.Load("dzk/Texture3/Brow-009");
				GameObject.Find("head").renderer.materials[1].mainTexture = (Texture)Resources.Load("dzk/Texture3/Eye-009");
				GameObject.Find("head").renderer.materials[2].mainTexture = (Texture)Resources.Load("dzk/Texture3/Mouth-009");
				
				GameObject.Find("body").renderer.materials[2].mainTexture = (Texture)Resources.Load("dzk/Texture3/Body-009");

			}
			// This card swaps the neck mesh and puts a hat texture on that part. It also sets the
			// headtop texture without swapping the headtop mesh, so headtop keeps whichever mesh
			// was last set.
			if(mTrackableBehaviour.TrackableName =="exowyf")
			{
				
				
				GameObject.Find ("body").renderer.materials[1].mainTexture = (Texture)Resources.Load ("dzk/Texture3/Body-008");
				
				GameObject.Find("dress").renderer.materials[0].mainTexture = (Texture)Resources.Load("dzk/Texture3/Dress-008");
				
				AvatarSys.instance.ChangeMesh("neck","006");
				GameObject.Find("neck").renderer.materials[0].mainTexture = (Texture)Resources.Load("dzk/Texture3/Other-Hat-008");
				
				GameObject.Find ("body").renderer.materials[0].mainTexture = (Texture)Resources.Load ("dzk/Texture3/Body-008");

				AvatarSys.instance.ChangeMesh("hair","008");
				GameObject.Find("hair").renderer.materials[0].mainTexture = (Texture)Resources.Load("dzk/Texture3/Hair-008");
				
				GameObject.Find("head").renderer.materials[3].mainTexture = (Texture)Resources.Load("dzk/Texture3/Face-003");
				GameObject.Find("head").renderer.materials[4].mainTexture = (Texture)Resources.Load("dzk/Texture3/Brow-008");
				GameObject.Find("head").renderer.materials[1].mainTexture = (Texture)Resources.Load("dzk/Texture3/Eye-008");
				GameObject.Find("head").renderer.materials[2].mainTexture = (Texture)Resources.Load("dzk/Texture3/Mouth-008");
				
				GameObject.Find("body").renderer.materials[2].mainTexture = (Texture)Resources.Load("dzk/Texture3/Body-008");
				
				GameObject.Find ("headtop").renderer.materials[0].mainTexture = (Texture)Resources.Load ("dzk/Texture3/dress-001");
			}
			// This card follows the same pattern as the previous one. It swaps the neck and hair
			// meshes, textures the body slots, and leaves the headtop mesh unchanged.
			if(mTrackableBehaviour.TrackableName =="exowsx")
			{
				
				
				GameObject.Find ("body").renderer.materials[1].mainTexture = (Texture)Resources.Load ("dzk/Texture3/Body-004");
				
				GameObject.Find("dress").renderer.materials[0].mainTexture = (Texture)Resources.Load("dzk/Texture3/Dress-001");
				
				AvatarSys.instance.ChangeMesh("neck","003");
				GameObject.Find("neck").renderer.materials[0].mainTexture = (Texture)Resources.Load("dzk/Texture3/Other-Neck-004");
				
				GameObject.Find ("body").renderer.materials[0].mainTexture = (Texture)Resources.Load ("dzk/Texture3/Body-004");

                AvatarSys.instance.ChangeMesh("hair","004");
				GameObject.Find("hair").renderer.materials[0].mainTexture = (Texture)Resources.Load("dzk/Texture3/Hair-004");
				
				GameObject.Find("head").renderer.materials[3].mainTexture = (Texture)Resources.Load("dzk/Texture3/Face-003");
				GameObject.Find("head").renderer.materials[4].mainTexture = (Texture)Resources.Load("dzk/Texture3/Brow-004");
				GameObject.Find("head").renderer.materials[1].mainTexture = (Texture)Resources.Load("dzk/Texture3/Eye-004");
				GameObject.Find("head").renderer.materials[2].mainTexture = (Texture)Resources.Load("dzk/Texture3/Mouth-004");
				
				GameObject.Find("body").renderer.materials[2].mainTexture = (Texture)Resources.Load("dzk/Texture3/Body-004");
				
				GameObject.Find ("headtop").renderer.materials[0].mainTexture = (Texture)Resources.Load ("dzk/Texture3/dress-001");
			}
			// This card swaps the neck mesh to variant "001" and the hair mesh to "002". All three
			// body slots get the same texture.
			if(mTrackableBehaviour.TrackableName =="exopcl")
			{
				
				
				GameObject.Find ("body").renderer.materials[1].mainTexture = (Texture)Resources.Load ("dzk/Texture3/Body-002");
				
				GameObject.Find("dress").renderer.materials[0].mainTexture = (Texture)Resources.Load("dzk/Texture3/Dress-001");
				
				AvatarSys.instance.ChangeMesh("neck","001");
				GameObject.Find("neck").renderer.materials[0].mainTexture = (Texture)Resources.Load("dzk/Texture3/Other-Neck-002");
				
				GameObject.Find ("body").renderer.materials[0].mainTexture = (Texture)Resources.Load ("dzk/Texture3/Body-002");

				AvatarSys.instance.ChangeMesh("hair","002");
				GameObject.Find("hair").renderer.materials[0].mainTexture = (Texture)Resources.Load("dzk/Texture3/Hair-002");
				
				GameObject.Find("head").renderer.materials[3].mainTexture = (Texture)Resources.Load("dzk/Texture3/Face-003");
				GameObject.Find("head").renderer.materials[4].mainTexture = (Texture)Resources.Load("dzk/Texture3/Brow-002");
				GameObject.Find("head").renderer.materials[1].mainTexture = (Texture)Resources.Load("dzk/Texture3/Eye-002");
				GameObject.Find("head").renderer.materials[2].mainTexture = (Texture)Resources.Load("dzk/Texture3/Mouth-002");
				
				GameObject.Find("body").renderer.materials[2].mainTexture = (Texture)Resources.Load("dzk/Texture3/Body-002");
				
				GameObject.Find ("headtop").renderer.materials[0].mainTexture = (Texture)Resources.Load ("dzk/Texture3/dress-001");
			}
			// This is one of two cards that swap the headtop mesh; the other is the first block.
			// Here the swap to "001" comes last, just before its texture is assigned.
			if(mTrackableBehaviour.TrackableName =="exolh")
			{
				
				
				GameObject.Find ("body").renderer.materials[1].mainTexture = (Texture)Resources.Load ("dzk/Texture3/Body-003");
				
				GameObject.Find("dress").renderer.materials[0].mainTexture = (Texture)Resources.Load("dzk/Texture3/Dress-003");
				
				AvatarSys.instance.ChangeMesh("neck","002");
				GameObject.Find("neck").renderer.materials[0].mainTexture = (Texture)Resources.Load("dzk/Texture3/Other-Neck-003");
				
				GameObject.Find ("body").renderer.materials[0].mainTexture = (Texture)Resources.Load ("dzk/Texture3/Body-003");

				AvatarSys.instance.ChangeMesh("hair","003");
				GameObject.Find("hair").renderer.materials[0].mainTexture = (Texture)Resources.Load("dzk/Texture3/Hair-003");
				
				GameObject.Find("head").renderer.materials[3].mainTexture = (Texture)Resources.Load("dzk/Texture3/Face-003");
				GameObject.Find("head").renderer.materials[4].mainTexture = (Texture)Resources.Load("dzk/Texture3/Brow-003");
				GameObject.Find("head").renderer.materials[1].mainTexture = (Texture)Resources.Load("dzk/Texture3/Eye-003");
				GameObject.Find("head").renderer.materials[2].mainTexture = (Texture)Resources.Load("dzk/Texture3/Mouth-003");
				
				GameObject.Find("body").renderer.materials[2].mainTexture = (Texture)Resources.Load("dzk/Texture3/Body-003");
				
				AvatarSys.instance.ChangeMesh("headtop","001");
				GameObject.Find ("headtop").renderer.materials[0].mainTexture = (Texture)Resources.Load ("dzk/Texture3/Other-HeadTop-003");
			}
			// This card calls ChangeMesh only for hair. The neck and headtop parts keep the meshes
			// chosen by whichever card was found earlier, and only their textures are replaced.
			if(mTrackableBehaviour.TrackableName =="exojzr")
			{
				
				
				GameObject.Find ("body").renderer.materials[1].mainTexture = (Texture)Resources.Load ("dzk/Texture3/Body-001");
				
				GameObject.Find("dress").renderer.materials[0].mainTexture = (Texture)Resources.Load("dzk/Texture3/Dress-001");
				
				GameObject.Find("neck").renderer.materials[0].mainTexture = (Texture)Resources.Load("dzk/Texture3/Dress-001");
				
				GameObject.Find ("body").renderer.materials[0].mainTexture = (Texture)Resources.Load ("dzk/Texture3/Body-001");

				AvatarSys.instance.ChangeMesh("hair","001");
				GameObject.Find("hair").renderer.materials[0].mainTexture = (Texture)Resources.Load("dzk/Texture3/Hair-001");
				
				GameObject.Find("head").renderer.materials[3].mainTexture = (Texture)Resources.Load("dzk/Texture3/Face-003");
				GameObject.Find("head").renderer.materials[4].mainTexture = (Texture)Resources.Load("dzk/Texture3/Brow-001");
				GameObject.Find("head").renderer.materials[1].mainTexture = (Texture)Resources.Load("dzk/Texture3/Eye-001");
				GameObject.Find("head").renderer.materials[2].mainTexture = (Texture)Resources.Load("dzk/Texture3/Mouth-001");
				
				GameObject.Find("body").renderer.materials[2].mainTexture = (Texture)Resources.Load("dzk/Texture3/Body-001");
				
				GameObject.Find ("headtop").renderer.materials[0].mainTexture = (Texture)Resources.Load ("dzk/Texture3/dress-001");
			}
			// This card swaps the neck mesh to "005" and the hair mesh to "007", and leaves the
			// headtop mesh unchanged.
			if(mTrackableBehaviour.TrackableName =="exojzd")
			{
				
				
				GameObject.Find ("body").renderer.materials[1].mainTexture = (Texture)Resources.Load ("dzk/Texture3/Body-007");
				
				GameObject.Find("dress").renderer.materials[0].mainTexture = (Texture)Resources.Load("dzk/Texture3/Dress-007");
				
				AvatarSys.instance.ChangeMesh("neck","005");
				GameObject.Find("neck").renderer.materials[0].mainTexture = (Texture)Resources.Load("dzk/Texture3/Other-Neck-007");
				
				GameObject.Find ("body").renderer.materials[0].mainTexture = (Texture)Resources.Load ("dzk/Texture3/Body-007");

				AvatarSys.instance.ChangeMesh("hair","007");
				GameObject.Find("hair").renderer.materials[0].mainTexture = (Texture)Resources.Load("dzk/Texture3/Hair-007");
				
				GameObject.Find("head").renderer.materials[3].mainTexture = (Texture)Resources.Load("dzk/Texture3/Face-003");
				GameObject.Find("head").renderer.materials[4].mainTexture = (Texture)Resources.Load("dzk/Texture3/Brow-007");
				GameObject.Find("head").renderer.materials[1].mainTexture = (Texture)Resources.Load("dzk/Texture3/Eye-007");
				GameObject.Find("head").renderer.materials[2].mainTexture = (Texture)Resources.Load("dzk/Texture3/Mouth-007");
				
				GameObject.Find("body").renderer.materials[2].mainTexture = (Texture)Resources.Load("dzk/Texture3/Body-007");
				
				GameObject.Find ("headtop").renderer.materials[0].mainTexture = (Texture)Resources.Load ("dzk/Texture3/dress-001");
			}
			// Here body slots 1 and 2 get the "012" texture, but slot 0 gets "011". This is the
			// only block where the body slots do not share a single texture.
			if(mTrackableBehaviour.TrackableName =="exojmx")
			{
				
				
				GameObject.Find ("body").renderer.materials[1].mainTexture = (Texture)Resources.Load ("dzk/Texture3/Body-012");
				
				GameObject.Find("dress").renderer.materials[0].mainTexture = (Texture)Resources.Load("dzk/Texture3/Dress-001");
				
				GameObject.Find("neck").renderer.materials[0].mainTexture = (Texture)Resources.Load("dzk/Texture3/Dress-001");
				
				GameObject.Find ("body").renderer.materials[0].mainTexture = (Texture)Resources.Load ("dzk/Texture3/Body-011");

				AvatarSys.instance.ChangeMesh("hair","012");
				GameObject.Find("hair").renderer.materials[0].mainTexture = (Texture)Resources.Load("dzk/Texture3/Hair-012");
				
				GameObject.Find("head").renderer.materials[3].mainTexture = (Texture)Resources.Load("dzk/Texture3/Face-003");
				GameObject.Find("head").renderer.materials[4].mainTexture = (Texture)Resources.Load("dzk/Texture3/Brow-012");
				GameObject.Find("head").renderer.materials[1].mainTexture = (Texture)Resources.Load("dzk/Texture3/Eye-012");
				GameObject.Find("head").renderer.materials[2].mainTexture = (Texture)Resources.Load("dzk/Texture3/Mouth-012");
				
				GameObject.Find("body").renderer.materials[2].mainTexture = (Texture)Resources.Load("dzk/Texture3/Body-012");
				
				GameObject.Find ("headtop").renderer.materials[0].mainTexture = (Texture)Resources.Load ("dzk/Texture3/dress-001");
			}
			// Only the hair mesh is swapped here, so the neck and headtop meshes carry over from
			// earlier cards.
			if(mTrackableBehaviour.TrackableName =="exojjm")
			{
				
				
				GameObject.Find ("body").renderer.materials[1].mainTexture = (Texture)Resources.Load ("dzk/Texture3/Body-006");
				
				GameObject.Find("dress").renderer.materials[0].mainTexture = (Texture)Resources.Load("dzk/Texture3/Dress-006");
				
				GameObject.Find("neck").renderer.materials[0].mainTexture = (Texture)Resources.Load("dzk/Texture3/Dress-001");
				
				GameObject.Find ("body").renderer.materials[0].mainTexture = (Texture)Resources.Load ("dzk/Texture3/Body-006");
				AvatarSys.instance.ChangeMesh("hair","006");
				GameObject.Find("hair").renderer.materials[0].mainTexture = (Texture)Resources.Load("dzk/Texture3/Hair-006");
				
				GameObject.Find("head").renderer.materials[3].mainTexture = (Texture)Resources.Load("dzk/Texture3/Face-003");
				GameObject.Find("head").renderer.materials[4].mainTexture = (Texture)Resources.Load("dzk/Texture3/Brow-006");
				GameObject.Find("head").renderer.materials[1].mainTexture = (Texture)Resources.Load("dzk/Texture3/Eye-006");
				GameObject.Find("head").renderer.materials[2].mainTexture = (Texture)Resources.Load("dzk/Texture3/Mouth-006");
				
				GameObject.Find("body").renderer.materials[2].mainTexture = (Texture)Resources.Load("dzk/Texture3/Body-006");
				
				GameObject.Find ("headtop").renderer.materials[0].mainTexture = (Texture)Resources.Load ("dzk/Texture3/dress-001");
			}
			// Only the hair mesh is swapped here, so the neck and headtop meshes carry over from
			// earlier cards.
			if(mTrackableBehaviour.TrackableName =="exodjx")
			{
				
				GameObject.Find ("body").renderer.materials[1].mainTexture = (Texture)Resources.Load ("dzk/Texture3/Body-010");
				
				GameObject.Find("dress").renderer.materials[0].mainTexture = (Texture)Resources.Load("dzk/Texture3/Dress-010");
				
				GameObject.Find("neck").renderer.materials[0].mainTexture = (Texture)Resources.Load("dzk/Texture3/Dress-001");
				
				GameObject.Find ("body").renderer.materials[0].mainTexture = (Texture)Resources.Load ("dzk/Texture3/Body-010");

				AvatarSys.instance.ChangeMesh("hair","010");
				GameObject.Find("hair").renderer.materials[0].mainTexture = (Texture)Resources.Load("dzk/Texture3/Hair-010");
				
				GameObject.Find("head").renderer.materials[3].mainTexture = (Texture)Resources.Load("dzk/Texture3/Face-003");
				GameObject.Find("head").renderer.materials[4].mainTexture = (Texture)Resources.Load("dzk/Texture3/Brow-010");
				GameObject.Find("head").renderer.materials[1].mainTexture = (Texture)Resources.Load("dzk/Texture3/Eye-010");
				GameObject.Find("head").renderer.materials[2].mainTexture = (Texture)Resources.Load("dzk/Texture3/Mouth-010");
				
				GameObject.Find("body").renderer.materials[2].mainTexture = (Texture)Resources.Load("dzk/Texture3/Body-010");
				
				GameObject.Find ("headtop").renderer.materials[0].mainTexture = (Texture)Resources.Load ("dzk/Texture3/dress-001");
			}
			// This card swaps the neck mesh to "004" and then puts a hat texture on it, the same
			// pattern as the exowyf block.
			if(mTrackableBehaviour.TrackableName =="exobbx")
			{
				
				
				GameObject.Find ("body").renderer.materials[1].mainTexture = (Texture)Resources.Load ("dzk/Texture3/Body-005");
				
				GameObject.Find("dress").renderer.materials[0].mainTexture = (Texture)Resources.Load("dzk/Texture3/Dress-005");
				
				AvatarSys.instance.ChangeMesh("neck","004");
				GameObject.Find("neck").renderer.materials[0].mainTexture = (Texture)Resources.Load("dzk/Texture3/Other-Hat-005");
				
				GameObject.Find ("body").renderer.materials[0].mainTexture = (Texture)Resources.Load ("dzk/Texture3/Body-005");
				AvatarSys.instance.ChangeMesh("hair","005");
				GameObject.Find("hair").renderer.materials[0].mainTexture = (Texture)Resources.Load("dzk/Texture3/Hair-005");
				
				GameObject.Find("head").renderer.materials[3].mainTexture = (Texture)Resources.Load("dzk/Texture3/Face-003");
				GameObject.Find("head").renderer.materials[4].mainTexture = (Texture)Resources.Load("dzk/Texture3/Brow-005");
				GameObject.Find("head").renderer.materials[1].mainTexture = (Texture)Resources.Load("dzk/Texture3/Eye-005");
				GameObject.Find("head").renderer.materials[2].mainTexture = (Texture)Resources.Load("dzk/Texture3/Mouth-005");
				
				GameObject.Find("body").renderer.materials[2].mainTexture = (Texture)Resources.Load("dzk/Texture3/Body-005");
				
				GameObject.Find ("headtop").renderer.materials[0].mainTexture = (Texture)Resources.Load ("dzk/Texture3/dress-001");
			}
        }
 
 
        /// <summary>
        /// Only the target's own child renderers and colliders are turned off. The avatar's active
        /// state, transform, outfit and Quanju.mx are left unchanged, so the avatar stays active
        /// and dressed in the last card's outfit after tracking is lost.
        /// </summary>
        private void OnTrackingLost()
        {
            // Inactive children are included here as well, so the set of components disabled
            // matches the set that OnTrackingFound enables.
            Renderer[] rendererComponents = GetComponentsInChildren<Renderer>(true);
                Collider[] colliderComponents = GetComponentsInChildren<Collider>(true);
 
                // Disable rendering:
                foreach (Renderer component in rendererComponents)
                    component.enabled = false;

                // Disable colliders:
                foreach (Collider component in colliderComponents)
                    component.enabled = false;
                // Reached through the registered callback, so mTrackableBehaviour has already been
                // assigned by the time this log reads its name.
                Debug.Log("Trackable " + mTrackableBehaviour.TrackableName + " lost");
        }
 
        #endregion // PRIVATE_METHODS
    }
}
