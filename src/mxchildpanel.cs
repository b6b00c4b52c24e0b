/*
 * Turns twelve clickable UI objects into outfit presets for a character whose parts are looked up
 * in the scene by name. Start attaches one click handler to each assigned object through
 * UIEventListener. Each handler then rewrites textures on the objects named body, dress, neck,
 * hair, head and headtop, loading every texture from Resources by path. Some handlers first call
 * AvatarSys.instance.ChangeMesh to switch the mesh of hair, neck or headtop, and set that part's
 * texture only afterwards. The class stores nothing between clicks, so anything a preset does not
 * touch keeps the state the previous preset left on the scene objects.
 */
using UnityEngine;

/// <summary>
/// All twelve handlers write the same eleven slots: body materials 0 to 2, dress 0, neck 0, hair 0,
/// head 1 to 4 and headtop 0. Face-003 goes into head slot 3 in every preset, so presets differ
/// only in the other slots and in which meshes they switch.
/// </summary>
public class mxchildpanel : MonoBehaviour {
	
		
	/// <summary>
	/// Clickable UI objects assigned in the Inspector. Each field number matches its handler
	/// number, so a click on mx7 runs SetUI7.
	/// </summary>
	public GameObject mx1;
	
	public GameObject mx2;
	
	public GameObject mx3;
	
	public GameObject mx4;
	
	public GameObject mx5;
	
	public GameObject mx6;
	
	public GameObject mx7;
	
	public GameObject mx8;
	
	public GameObject mx9;
	
	/// <summary>
	/// Numbering jumps from mx9 to mx11. There is no mx10 and no SetUI10, so the eleventh button is
	/// wired to SetUI11.
	/// </summary>
	public GameObject mx11;
	
	public GameObject mx12;
	
	public GameObject mx13;
	
		
	/// <summary>
	/// Start runs once before the first frame, so clicks are handled only after it has run.
	/// Assigning onClick with = replaces any delegate already on that listener instead of adding to
	/// it. If another script sets onClick on the same objects later, its handler takes over the
	/// click.
	/// </summary>
	void Start () 
	{
		// UIEventListener.Get returns the NGUI listener on the object and adds one if none is
		// present.
		UIEventListener.Get(mx1).onClick = SetUI1;
		
		UIEventListener.Get(mx2).onClick = SetUI2;
		
		UIEventListener.Get(mx3).onClick = SetUI3;
		
		UIEventListener.Get(mx4).onClick = SetUI4;
		
		UIEventListener.Get(mx5).onClick = SetUI5;
		
		UIEventListener.Get(mx6).onClick = SetUI6;
		
		UIEventListener.Get(mx7).onClick = SetUI7;
		
		UIEventListener.Get(mx8).onClick = SetUI8;
		
		UIEventListener.Get(mx9).onClick = SetUI9;
		
		UIEventListener.Get(mx11).onClick = SetUI11;
		
		UIEventListener.Get(mx12).onClick = SetUI12;
		
		UIEventListener.Get(mx13).onClick = SetUI13;
	}
	/// <summary>
	/// Preset 1 uses the 001 texture set and switches only the hair mesh, to 001. It leaves the
	/// neck and headtop meshes as they are, putting Dress-001 on the neck and dress-001 on headtop.
	/// After preset 2, for example, neck and headtop keep preset 2's meshes 002 and 001 but carry
	/// these textures.
	/// </summary>
	void SetUI1(GameObject go)
	{
		// Every line follows one pattern. GameObject.Find returns an active object with that name,
		// or null. Resources.Load returns null when no asset exists at the path under a Resources
		// folder, and then the slot is left with no texture. If an object is missing, reading
		// .renderer throws, and the rest of the handler does not run.
		GameObject.Find("body").renderer.materials[1].mainTexture=(Texture)Resources.Load("dzk/Texture3/Body-001");
		GameObject.Find("dress").renderer.materials[0].mainTexture=(Texture)Resources.Load("dzk/Texture3/Dress-001");
		GameObject.Find("neck").renderer.materials[0].mainTexture=(Texture)Resources.Load("dzk/Texture3/Dress-001");
		GameObject.Find("body").renderer.materials[0].mainTexture=(Texture)Resources.Load("dzk/Texture3/Body-001");
		// ChangeMesh is called before the hair texture is set, so the texture is written to
		// whatever object Find("hair") returns after the switch.
		AvatarSys.instance.ChangeMesh("hair","001");
		GameObject.Find("hair").renderer.materials[0].mainTexture=(Texture)Resources.Load("dzk/Texture3/Hair-001");
		
		// Going by the texture names, the head slots are 1 eye, 2 mouth, 3 face and 4 brow. The
		// head renderer needs at least five materials, or index 4 throws.
		GameObject.Find("head").renderer.materials[3].mainTexture=(Texture)Resources.Load("dzk/Texture3/Face-003");
		GameObject.Find("head").renderer.materials[4].mainTexture=(Texture)Resources.Load("dzk/Texture3/Brow-001");
		GameObject.Find("head").renderer.materials[1].mainTexture=(Texture)Resources.Load("dzk/Texture3/Eye-001");
		GameObject.Find("head").renderer.materials[2].mainTexture=(Texture)Resources.Load("dzk/Texture3/Mouth-001");
		// Body slot 2 is set separately from slots 0 and 1 but gets the same texture, so all three
		// body slots end up with Body-001.
		GameObject.Find("body").renderer.materials[2].mainTexture=(Texture)Resources.Load("dzk/Texture3/Body-001");
		
		GameObject.Find("headtop").renderer.materials[0].mainTexture=(Texture)Resources.Load("dzk/Texture3/dress-001");
	}
	
	/// <summary>
	/// Preset 2 is one of only two that switch the headtop mesh: it uses 001 here, and SetUI6 uses
	/// 002. It also switches neck to 002 and hair to 003 and loads the 003 set. The swapped parts
	/// get Other-Neck and Other-HeadTop textures.
	/// </summary>
	void SetUI2(GameObject go)
	{
		GameObject.Find("body").renderer.materials[1].mainTexture=(Texture)Resources.Load("dzk/Texture3/Body-003");
		GameObject.Find("dress").renderer.materials[0].mainTexture=(Texture)Resources.Load("dzk/Texture3/Dress-003");
		AvatarSys.instance.ChangeMesh("neck","002");
		GameObject.Find("neck").renderer.materials[0].mainTexture=(Texture)Resources.Load("dzk/Texture3/Other-Neck-003");
		GameObject.Find("body").renderer.materials[0].mainTexture=(Texture)Resources.Load("dzk/Texture3/Body-003");
		AvatarSys.instance.ChangeMesh("hair","003");
		GameObject.Find("hair").renderer.materials[0].mainTexture=(Texture)Resources.Load("dzk/Texture3/Hair-003");
		GameObject.Find("head").renderer.materials[3].mainTexture=(Texture)Resources.Load("dzk/Texture3/Face-003");
		GameObject.Find("head").renderer.materials[4].mainTexture=(Texture)Resources.Load("dzk/Texture3/Brow-003");
		GameObject.Find("head").renderer.materials[1].mainTexture=(Texture)Resources.Load("dzk/Texture3/Eye-003");
		GameObject.Find("head").renderer.materials[2].mainTexture=(Texture)Resources.Load("dzk/Texture3/Mouth-003");
		GameObject.Find("body").renderer.materials[2].mainTexture=(Texture)Resources.Load("dzk/Texture3/Body-003");
		// Headtop is written last, right after its mesh switch, in the same mesh-then-texture
		// order used for neck and hair.
		AvatarSys.instance.ChangeMesh("headtop","001");
		GameObject.Find("headtop").renderer.materials[0].mainTexture=(Texture)Resources.Load("dzk/Texture3/Other-HeadTop-003");
	}
	
	/// <summary>
	/// Preset 3 pairs hair mesh 002 and neck mesh 001 with the 002 textures. It keeps Dress-001 on
	/// the dress and dress-001 on headtop, so the dress number does not always follow the body
	/// number.
	/// </summary>
	void SetUI3(GameObject go)
	{
		GameObject.Find("body").renderer.materials[1].mainTexture=(Texture)Resources.Load("dzk/Texture3/Body-002");
		GameObject.Find("dress").renderer.materials[0].mainTexture=(Texture)Resources.Load("dzk/Texture3/Dress-001");
		AvatarSys.instance.ChangeMesh("neck","001");
		GameObject.Find("neck").renderer.materials[0].mainTexture=(Texture)Resources.Load("dzk/Texture3/Other-Neck-002");
		GameObject.Find("body").renderer.materials[0].mainTexture=(Texture)Resources.Load("dzk/Texture3/Body-002");
		AvatarSys.instance.ChangeMesh("hair","002");
		GameObject.Find("hair").renderer.materials[0].mainTexture=(Texture)Resources.Load("dzk/Texture3/Hair-002");
		GameObject.Find("head").renderer.materials[3].mainTexture=(Texture)Resources.Load("dzk/Texture3/Face-003");
		GameObject.Find("head").renderer.materials[4].mainTexture=(Texture)Resources.Load("dzk/Texture3/Brow-002");
		GameObject.Find("head").renderer.materials[1].mainTexture=(Texture)Resources.Load("dzk/Texture3/Eye-002");
		GameObject.Find("head").renderer.materials[2].mainTexture=(Texture)Resources.Load("dzk/Texture3/Mouth-002");
		GameObject.Find("body").renderer.materials[2].mainTexture=(Texture)Resources.Load("dzk/Texture3/Body-002");
		GameObject.Find("headtop").renderer.materials[0].mainTexture=(Texture)Resources.Load("dzk/Texture3/dress-001");
	}
	
	/// <summary>
	/// Preset 4 uses neck mesh 003 and hair mesh 004 with the 004 textures. Like preset 3, it
	/// leaves Dress-001 on the dress.
	/// </summary>
	void SetUI4(GameObject go)
	{
		GameObject.Find("body").renderer.materials[1].mainTexture=(Texture)Resources.Load("dzk/Texture3/Body-004");
		GameObject.Find("dress").renderer.materials[0].mainTexture=(Texture)Resources.Load("dzk/Texture3/Dress-001");
		AvatarSys.instance.ChangeMesh("neck","003");
		GameObject.Find("neck").renderer.materials[0].mainTexture=(Texture)Resources.Load("dzk/Texture3/Other-Neck-004");
		GameObject.Find("body").renderer.materials[0].mainTexture=(Texture)Resources.Load("dzk/Texture3/Body-004");
		AvatarSys.instance.ChangeMesh("hair","004");
		GameObject.Find("hair").renderer.materials[0].mainTexture=(Texture)Resources.Load("dzk/Texture3/Hair-004");
		GameObject.Find("head").renderer.materials[3].mainTexture=(Texture)Resources.Load("dzk/Texture3/Face-003");
		GameObject.Find("head").renderer.materials[4].mainTexture=(Texture)Resources.Load("dzk/Texture3/Brow-004");
		GameObject.Find("head").renderer.materials[1].mainTexture=(Texture)Resources.Load("dzk/Texture3/Eye-004");
		GameObject.Find("head").renderer.materials[2].mainTexture=(Texture)Resources.Load("dzk/Texture3/Mouth-004");
		GameObject.Find("body").renderer.materials[2].mainTexture=(Texture)Resources.Load("dzk/Texture3/Body-004");
		GameObject.Find("headtop").renderer.materials[0].mainTexture=(Texture)Resources.Load("dzk/Texture3/dress-001");
	}
	
	/// <summary>
	/// Preset 5 switches the neck to mesh 006 but gives it Other-Hat-008, and uses hair 008 with
	/// the 008 set. Mesh and texture numbers are chosen separately, so here neck mesh 006 carries
	/// texture number 008.
	/// </summary>
	void SetUI5(GameObject go)
	{
		GameObject.Find("body").renderer.materials[1].mainTexture=(Texture)Resources.Load("dzk/Texture3/Body-008");
		GameObject.Find("dress").renderer.materials[0].mainTexture=(Texture)Resources.Load("dzk/Texture3/Dress-008");
		AvatarSys.instance.ChangeMesh("neck","006");
		GameObject.Find("neck").renderer.materials[0].mainTexture=(Texture)Resources.Load("dzk/Texture3/Other-Hat-008");
		GameObject.Find("body").renderer.materials[0].mainTexture=(Texture)Resources.Load("dzk/Texture3/Body-008");
		AvatarSys.instance.ChangeMesh("hair","008");
		GameObject.Find("hair").renderer.materials[0].mainTexture=(Texture)Resources.Load("dzk/Texture3/Hair-008");
		GameObject.Find("head").renderer.materials[3].mainTexture=(Texture)Resources.Load("dzk/Texture3/Face-003");
		GameObject.Find("head").renderer.materials[4].mainTexture=(Texture)Resources.Load("dzk/Texture3/Brow-008");
		GameObject.Find("head").renderer.materials[1].mainTexture=(Texture)Resources.Load("dzk/Texture3/Eye-008");
		GameObject.Find("head").renderer.materials[2].mainTexture=(Texture)Resources.Load("dzk/Texture3/Mouth-008");
		GameObject.Find("body").renderer.materials[2].mainTexture=(Texture)Resources.Load("dzk/Texture3/Body-008");
		GameObject.Find("headtop").renderer.materials[0].mainTexture=(Texture)Resources.Load("dzk/Texture3/dress-001");
	}
	
	/// <summary>
	/// Preset 6 handles the headtop first, switching it to mesh 002 before touching any other part.
	/// It does not switch the neck mesh, so the neck keeps whatever mesh an earlier preset left and
	/// only receives Dress-001. Hair moves to mesh 009 with the 009 set.
	/// </summary>
	void SetUI6(GameObject go)
	{
		AvatarSys.instance.ChangeMesh("headtop","002");
		GameObject.Find("headtop").renderer.materials[0].mainTexture=(Texture)Resources.Load("dzk/Texture3/Other-HeadTop-009");
		GameObject.Find("body").renderer.materials[1].mainTexture=(Texture)Resources.Load("dzk/Texture3/Body-009");
		GameObject.Find("dress").renderer.materials[0].mainTexture=(Texture)Resources.Load("dzk/Texture3/Dress-009");
		GameObject.Find("neck").renderer.materials[0].mainTexture=(Texture)Resources.Load("dzk/Texture3/Dress-001");
		GameObject.Find("body").renderer.materials[0].mainTexture=(Texture)Resources.Load("dzk/Texture3/Body-009");
		AvatarSys.instance.ChangeMesh("hair","009");
		GameObject.Find("hair").renderer.materials[0].mainTexture=(Texture)Resources.Load("dzk/Texture3/Hair-009");
		GameObject.Find("head").renderer.materials[3].mainTexture=(Texture)Resources.Load("dzk/Texture3/Face-003");
		GameObject.Find("head").renderer.materials[4].mainTexture=(Texture)Resources.Load("dzk/Texture3/Brow-009");
		GameObject.Find("head").renderer.materials[1].mainTexture=(Texture)Resources.Load("dzk/Texture3/Eye-009");
		GameObject.Find("head").renderer.materials[2].mainTexture=(Texture)Resources.Load("dzk/Texture3/Mouth-009");
		GameObject.Find("body").renderer.materials[2].mainTexture=(Texture)Resources.Load("dzk/Texture3/Body-009");
		
	}
	
	/// <summary>
	/// Preset 7 uses neck mesh 004 with Other-Hat-005, hair mesh 005, and the 005 set for the
	/// remaining slots.
	/// </summary>
	void SetUI7(GameObject go)
	{
		GameObject.Find("body").renderer.materials[1].mainTexture=(Texture)Resources.Load("dzk/Texture3/Body-005");
		GameObject.Find("dress").renderer.materials[0].mainTexture=(Texture)Resources.Load("dzk/Texture3/Dress-005");
		AvatarSys.instance.ChangeMesh("neck","004");
		GameObject.Find("neck").renderer.materials[0].mainTexture=(Texture)Resources.Load("dzk/Texture3/Other-Hat-005");
		GameObject.Find("body").renderer.materials[0].mainTexture=(Texture)Resources.Load("dzk/Texture3/Body-005");
		AvatarSys.instance.ChangeMesh("hair","005");
		GameObject.Find("hair").renderer.materials[0].mainTexture=(Texture)Resources.Load("dzk/Texture3/Hair-005");
		GameObject.Find("head").renderer.materials[3].mainTexture=(Texture)Resources.Load("dzk/Texture3/Face-003");
		GameObject.Find("head").renderer.materials[4].mainTexture=(Texture)Resources.Load("dzk/Texture3/Brow-005");
		GameObject.Find("head").renderer.materials[1].mainTexture=(Texture)Resources.Load("dzk/Texture3/Eye-005");
		GameObject.Find("head").renderer.materials[2].mainTexture=(Texture)Resources.Load("dzk/Texture3/Mouth-005");
		GameObject.Find("body").renderer.materials[2].mainTexture=(Texture)Resources.Load("dzk/Texture3/Body-005");
		GameObject.Find("headtop").renderer.materials[0].mainTexture=(Texture)Resources.Load("dzk/Texture3/dress-001");
	}
	
	/// <summary>
	/// Preset 8 switches only the hair mesh, to 010, and uses the 010 set. Neck and headtop receive
	/// the shared Dress-001 and dress-001 textures on whatever meshes they already have.
	/// </summary>
	void SetUI8(GameObject go)
	{
		GameObject.Find("body").renderer.materials[1].mainTexture=(Texture)Resources.Load("dzk/Texture3/Body-010");
		GameObject.Find("dress").renderer.materials[0].mainTexture=(Texture)Resources.Load("dzk/Texture3/Dress-010");
		GameObject.Find("neck").renderer.materials[0].mainTexture=(Texture)Resources.Load("dzk/Texture3/Dress-001");
		GameObject.Find("body").renderer.materials[0].mainTexture=(Texture)Resources.Load("dzk/Texture3/Body-010");
		AvatarSys.instance.ChangeMesh("hair","010");
		GameObject.Find("hair").renderer.materials[0].mainTexture=(Texture)Resources.Load("dzk/Texture3/Hair-010");
		GameObject.Find("head").renderer.materials[3].mainTexture=(Texture)Resources.Load("dzk/Texture3/Face-003");
		GameObject.Find("head").renderer.materials[4].mainTexture=(Texture)Resources.Load("dzk/Texture3/Brow-010");
		GameObject.Find("head").renderer.materials[1].mainTexture=(Texture)Resources.Load("dzk/Texture3/Eye-010");
		GameObject.Find("head").renderer.materials[2].mainTexture=(Texture)Resources.Load("dzk/Texture3/Mouth-010");
		GameObject.Find("body").renderer.materials[2].mainTexture=(Texture)Resources.Load("dzk/Texture3/Body-010");
		GameObject.Find("headtop").renderer.materials[0].mainTexture=(Texture)Resources.Load("dzk/Texture3/dress-001");
	}
	
	/// <summary>
	/// Preset 9 uses neck mesh 005 with Other-Neck-007 and hair mesh 007 with the 007 set.
	/// </summary>
	void SetUI9(GameObject go)
	{
		GameObject.Find("body").renderer.materials[1].mainTexture=(Texture)Resources.Load("dzk/Texture3/Body-007");
		GameObject.Find("dress").renderer.materials[0].mainTexture=(Texture)Resources.Load("dzk/Texture3/Dress-007");
		AvatarSys.instance.ChangeMesh("neck","005");
		GameObject.Find("neck").renderer.materials[0].mainTexture=(Texture)Resources.Load("dzk/Texture3/Other-Neck-007");
		GameObject.Find("body").renderer.materials[0].mainTexture=(Texture)Resources.Load("dzk/Texture3/Body-007");
		AvatarSys.instance.ChangeMesh("hair","007");
		GameObject.Find("hair").renderer.materials[0].mainTexture=(Texture)Resources.Load("dzk/Texture3/Hair-007");
		GameObject.Find("head").renderer.materials[3].mainTexture=(Texture)Resources.Load("dzk/Texture3/Face-003");
		GameObject.Find("head").renderer.materials[4].mainTexture=(Texture)Resources.Load("dzk/Texture3/Brow-007");
		GameObject.Find("head").renderer.materials[1].mainTexture=(Texture)Resources.Load("dzk/Texture3/Eye-007");
		GameObject.Find("head").renderer.materials[2].mainTexture=(Texture)Resources.Load("dzk/Texture3/Mouth-007");
		GameObject.Find("body").renderer.materials[2].mainTexture=(Texture)Resources.Load("dzk/Texture3/Body-007");
		GameObject.Find("headtop").renderer.materials[0].mainTexture=(Texture)Resources.Load("dzk/Texture3/dress-001");
	}
	
	/// <summary>
	/// Preset 11 is the only preset whose body slots differ. Slot 0 gets Body-011 while slots 1 and
	/// 2 get Body-012, and the hair and head use the 012 set.
	/// </summary>
	void SetUI11(GameObject go)
	{
		GameObject.Find("body").renderer.materials[1].mainTexture=(Texture)Resources.Load("dzk/Texture3/Body-012");
		GameObject.Find("dress").renderer.materials[0].mainTexture=(Texture)Resources.Load("dzk/Texture3/Dress-001");
		GameObject.Find("neck").renderer.materials[0].mainTexture=(Texture)Resources.Load("dzk/Texture3/Dress-001");
		GameObject.Find("body").renderer.materials[0].mainTexture=(Texture)Resources.Load("dzk/Texture3/Body-011");
		AvatarSys.instance.ChangeMesh("hair","012");
		GameObject.Find("hair").renderer.materials[0].mainTexture=(Texture)Resources.Load("dzk/Texture3/Hair-012");
		GameObject.Find("head").renderer.materials[3].mainTexture=(Texture)Resources.Load("dzk/Texture3/Face-003");
		GameObject.Find("head").renderer.materials[4].mainTexture=(Texture)Resources.Load("dzk/Texture3/Brow-012");
		GameObject.Find("head").renderer.materials[1].mainTexture=(Texture)Resources.Load("dzk/Texture3/Eye-012");
		GameObject.Find("head").renderer.materials[2].mainTexture=(Texture)Resources.Load("dzk/Texture3/Mouth-012");
		GameObject.Find("body").renderer.materials[2].mainTexture=(Texture)Resources.Load("dzk/Texture3/Body-012");
		GameObject.Find("headtop").renderer.materials[0].mainTexture=(Texture)Resources.Load("dzk/Texture3/dress-001");
	}
	
	/// <summary>
	/// Preset 12 switches only the hair mesh, to 006, and uses the 006 set. Neck and headtop keep
	/// their existing meshes and get the shared dress textures.
	/// </summary>
	void SetUI12(GameObject go)
	{
		GameObject.Find("body").renderer.materials[1].mainTexture=(Texture)Resources.Load("dzk/Texture3/Body-006");
		GameObject.Find("dress").renderer.materials[0].mainTexture=(Texture)Resources.Load("dzk/Texture3/Dress-006");
		GameObject.Find("neck").renderer.materials[0].mainTexture=(Texture)Resources.Load("dzk/Texture3/Dress-001");
		GameObject.Find("body").renderer.materials[0].mainTexture=(Texture)Resources.Load("dzk/Texture3/Body-006");
		AvatarSys.instance.ChangeMesh("hair","006");
		GameObject.Find("hair").renderer.materials[0].mainTexture=(Texture)Resources.Load("dzk/Texture3/Hair-006");
		GameObject.Find("head").renderer.materials[3].mainTexture=(Texture)Resources.Load("dzk/Texture3/Face-003");
		GameObject.Find("head").renderer.materials[4].mainTexture=(Texture)Resources.Load("dzk/Texture3/Brow-006");
		GameObject.Find("head").renderer.materials[1].mainTexture=(Texture)Resources.Load("dzk/Texture3/Eye-006");
		GameObject.Find("head").renderer.materials[2].mainTexture=(Texture)Resources.Load("dzk/Texture3/Mouth-006");
		GameObject.Find("body").renderer.materials[2].mainTexture=(Texture)Resources.Load("dzk/Texture3/Body-006");
		GameObject.Find("headtop").renderer.materials[0].mainTexture=(Texture)Resources.Load("dzk/Texture3/dress-001");
	}
	
	/// <summary>
	/// Preset 13 uses neck mesh 007 with Other-Neck-011 and hair mesh 011 with the 011 set.
	/// Together with SetUI11, it shows that button number, mesh number and texture number are three
	/// independent choices.
	/// </summary>
	void SetUI13(GameObject go)
	{
		GameObject.Find("body").renderer.materials[1].mainTexture=(Texture)Resources.Load("dzk/Texture3/Body-011");
		GameObject.Find("dress").renderer.materials[0].mainTexture=(Texture)Resources.Load("dzk/Texture3/Dress-001");
		AvatarSys.instance.ChangeMesh("neck","007");
		GameObject.Find("neck").renderer.materials[0].mainTexture=(Texture)Resources.Load("dzk/Texture3/Other-Neck-011");
		GameObject.Find("body").renderer.materials[0].mainTexture=(Texture)Resources.Load("dzk/Texture3/Body-011");
		AvatarSys.instance.ChangeMesh("hair","011");
		GameObject.Find("hair").renderer.materials[0].mainTexture=(Texture)Resources.Load("dzk/Texture3/Hair-011");
		GameObject.Find("head").renderer.materials[3].mainTexture=(Texture)Resources.Load("dzk/Texture3/Face-003");
		GameObject.Find("head").renderer.materials[4].mainTexture=(Texture)Resources.Load("dzk/Texture3/Brow-011");
		GameObject.Find("head").renderer.materials[1].mainTexture=(Texture)Resources.Load("dzk/Texture3/Eye-011");
		GameObject.Find("head").renderer.materials[2].mainTexture=(Texture)Resources.Load("dzk/Texture3/Mouth-011");
		GameObject.Find("body").renderer.materials[2].mainTexture=(Texture)Resources.Load("dzk/Texture3/Body-011");
		// In every preset except SetUI6, headtop is written last. No mesh switch comes before it
		// here, so the texture lands on whichever headtop mesh SetUI2 or SetUI6 last chose, if
		// either has run.
		GameObject.Find("headtop").renderer.materials[0].mainTexture=(Texture)Resources.Load("dzk/Texture3/dress-001");
	}
	

	
	// Update is called once per frame
	void Update () {
	
	}
}
