/*
 * Changes the look of an avatar when an option is clicked, choosing what to change from the name
 * of the GameObject this component sits on. Each recognised name loads textures with
 * Resources.Load and writes them into fixed material slots on scene objects found by name: "body",
 * "dress", "neck", "hair", "head" and "headtop". Some names first call
 * AvatarSys.instance.ChangeMesh to swap the mesh of a part, and only then set its texture. No
 * state is kept between clicks, so each slot shows whatever the last click that touched it wrote.
 * The named scene objects and the AvatarSys singleton must exist before OnClick runs.
 */
using UnityEngine;
using System.Collections.Generic;

/// <summary>
/// Nothing in this class calls OnClick, so it runs only when something else, such as a button's
/// click handler, invokes it. Because the branch depends only on gameObject.name, one script can
/// serve every option button.
/// </summary>
public class Avatar_Btn : MonoBehaviour {
	/// <summary>
	/// Every branch acts only when this is 0. Nothing changes it, so each branch runs on every
	/// click.
	/// </summary>
	private int count = 0;
	/// <summary>
	/// Declared but never read or written.
	/// </summary>
	static private Dictionary<string, int> seqLib;
	/// <summary>
	/// Applies one option and returns nothing, and a second click with the same name reapplies the
	/// same assets. GameObject.Find searches only active objects by name. An inactive or renamed
	/// part gives null, and the .renderer access that follows then throws NullReferenceException.
	/// </summary>
	public void OnClick()
	{	
		// Matching is exact and case-sensitive on the full name, so "cloth1" matches but "Cloth1"
		// or "cloth1 (Clone)" does not. The switch has no default, so any unmatched name leaves
		// the avatar unchanged.
		switch (gameObject.name) {
		#region 身体个性化
		// Each cloth case sets three slots together: material 1 of "body", material 0 of "dress"
		// and material 0 of "neck". cloth1 calls no ChangeMesh, so "neck" keeps whatever mesh an
		// earlier cloth or acc click installed, and only its texture becomes Dress-001.
		case "cloth1":			
			if(count == 0)
			{
				// Resources.Load returns null when no asset exists at the path, and casting null
				// to Texture gives null. A path with no asset behind it therefore clears the
				// slot's texture rather than throwing.
				GameObject.Find("body").renderer.materials[1].mainTexture = (Texture)Resources.Load("dzk/Texture3/Body-001");
				GameObject.Find("dress").renderer.materials[0].mainTexture = (Texture)Resources.Load("dzk/Texture3/Dress-001");
				GameObject.Find("neck").renderer.materials[0].mainTexture = (Texture)Resources.Load("dzk/Texture3/Dress-001");
			}
			break;
			// Mesh ids and texture numbers do not line up in the cloth cases. Here Body-002 goes
			// with neck mesh "001", and cloth5 pairs mesh "004" with Other-Hat-005. When adding or
			// editing an option, set both values together.
			case "cloth2":			
			if(count == 0)
			{
				GameObject.Find("body").renderer.materials[1].mainTexture = (Texture)Resources.Load("dzk/Texture3/Body-002");
				GameObject.Find("dress").renderer.materials[0].mainTexture = (Texture)Resources.Load("dzk/Texture3/Dress-001");
				// The mesh swap comes before the texture write, and the write looks "neck" up
				// afresh afterwards. The texture therefore lands on whatever object carries that
				// name once ChangeMesh has returned.
				AvatarSys.instance.ChangeMesh("neck","001");
				GameObject.Find("neck").renderer.materials[0].mainTexture = (Texture)Resources.Load("dzk/Texture3/Other-Neck-002");
			}
			break;
			
			case "cloth3":		
			if(count == 0)
			{
				GameObject.Find("body").renderer.materials[1].mainTexture = (Texture)Resources.Load("dzk/Texture3/Body-003");
				GameObject.Find("dress").renderer.materials[0].mainTexture = (Texture)Resources.Load("dzk/Texture3/Dress-003");
				AvatarSys.instance.ChangeMesh("neck","002");
				GameObject.Find("neck").renderer.materials[0].mainTexture = (Texture)Resources.Load("dzk/Texture3/Other-Neck-003");
			}
			break;
			
			case "cloth4":			
			if(count == 0)
			{
				// cloth4 keeps the shared Dress-001 dress texture, like cloth1, cloth2, cloth11,
				// cloth12 and cloth13, while the body slot still gets its own Body-004.
				GameObject.Find("body").renderer.materials[1].mainTexture = (Texture)Resources.Load("dzk/Texture3/Body-004");
				GameObject.Find("dress").renderer.materials[0].mainTexture = (Texture)Resources.Load("dzk/Texture3/Dress-001");
				AvatarSys.instance.ChangeMesh("neck","003");
				GameObject.Find("neck").renderer.materials[0].mainTexture = (Texture)Resources.Load("dzk/Texture3/Other-Neck-004");
			}
			break;
			
			// cloth5 and cloth8 put Other-Hat textures on the part named "neck"; the part name
			// stays the same whatever texture set is used.
			case "cloth5":			
			if(count == 0)
			{
				GameObject.Find("body").renderer.materials[1].mainTexture = (Texture)Resources.Load("dzk/Texture3/Body-005");
				GameObject.Find("dress").renderer.materials[0].mainTexture = (Texture)Resources.Load("dzk/Texture3/Dress-005");
				AvatarSys.instance.ChangeMesh("neck","004");
				GameObject.Find("neck").renderer.materials[0].mainTexture = (Texture)Resources.Load("dzk/Texture3/Other-Hat-005");
			}
			break;
			
			// cloth6, cloth9, cloth10, cloth12 and cloth13 leave the neck mesh as it is and reset
			// the neck texture to Dress-001, the same as cloth1.
			case "cloth6":			
			if(count == 0)
			{
				GameObject.Find("body").renderer.materials[1].mainTexture = (Texture)Resources.Load("dzk/Texture3/Body-006");
				GameObject.Find("dress").renderer.materials[0].mainTexture = (Texture)Resources.Load("dzk/Texture3/Dress-006");
				GameObject.Find("neck").renderer.materials[0].mainTexture = (Texture)Resources.Load("dzk/Texture3/Dress-001");
			}
			break;
			
			case "cloth7":			
			if(count == 0)
			{
				GameObject.Find("body").renderer.materials[1].mainTexture = (Texture)Resources.Load("dzk/Texture3/Body-007");
				GameObject.Find("dress").renderer.materials[0].mainTexture = (Texture)Resources.Load("dzk/Texture3/Dress-007");
				AvatarSys.instance.ChangeMesh("neck","005");
				GameObject.Find("neck").renderer.materials[0].mainTexture = (Texture)Resources.Load("dzk/Texture3/Other-Neck-007");
			}
			break;
			
			// The neck mesh ids run in order of first use: "001" for cloth2, "002" for cloth3 and
			// so on up to "007" for cloth11, each with its own Other-Neck or Other-Hat texture.
			case "cloth8":			
			if(count == 0)
			{
				GameObject.Find("body").renderer.materials[1].mainTexture = (Texture)Resources.Load("dzk/Texture3/Body-008");
				GameObject.Find("dress").renderer.materials[0].mainTexture = (Texture)Resources.Load("dzk/Texture3/Dress-008");
				AvatarSys.instance.ChangeMesh("neck","006");
				GameObject.Find("neck").renderer.materials[0].mainTexture = (Texture)Resources.Load("dzk/Texture3/Other-Hat-008");
			}
			break;
			
			case "cloth9":			
			if(count == 0)
			{
				GameObject.Find("body").renderer.materials[1].mainTexture = (Texture)Resources.Load("dzk/Texture3/Body-009");
				GameObject.Find("dress").renderer.materials[0].mainTexture = (Texture)Resources.Load("dzk/Texture3/Dress-009");
				GameObject.Find("neck").renderer.materials[0].mainTexture = (Texture)Resources.Load("dzk/Texture3/Dress-001");
			}
			break;
			
		case "cloth10":			
			if(count == 0)
			{
				GameObject.Find("body").renderer.materials[1].mainTexture = (Texture)Resources.Load("dzk/Texture3/Body-010");
				GameObject.Find("dress").renderer.materials[0].mainTexture = (Texture)Resources.Load("dzk/Texture3/Dress-010");
				GameObject.Find("neck").renderer.materials[0].mainTexture = (Texture)Resources.Load("dzk/Texture3/Dress-001");
			}
			break;
			
		case "cloth11":			
			if(count == 0)
			{
				GameObject.Find("body").renderer.materials[1].mainTexture = (Texture)Resources.Load("dzk/Texture3/Body-011");
				GameObject.Find("dress").renderer.materials[0].mainTexture = (Texture)Resources.Load("dzk/Texture3/Dress-001");
				AvatarSys.instance.ChangeMesh("neck","007");
				GameObject.Find("neck").renderer.materials[0].mainTexture = (Texture)Resources.Load("dzk/Texture3/Other-Neck-011");
			}
			break;
			
		case "cloth12":			
			if(count == 0)
			{
				GameObject.Find("body").renderer.materials[1].mainTexture = (Texture)Resources.Load("dzk/Texture3/Body-012");
				GameObject.Find("dress").renderer.materials[0].mainTexture = (Texture)Resources.Load("dzk/Texture3/Dress-001");
				GameObject.Find("neck").renderer.materials[0].mainTexture = (Texture)Resources.Load("dzk/Texture3/Dress-001");
			}
			break;
			
		case "cloth13":			
			if(count == 0)
			{
				GameObject.Find("body").renderer.materials[1].mainTexture = (Texture)Resources.Load("dzk/Texture3/Body-013");
				GameObject.Find("dress").renderer.materials[0].mainTexture = (Texture)Resources.Load("dzk/Texture3/Dress-001");
				GameObject.Find("neck").renderer.materials[0].mainTexture = (Texture)Resources.Load("dzk/Texture3/Dress-001");
			}
			break;
		#endregion
		#region 身体个性化
			// The trousers cases write only material 0 of "body", drawing on the same Body-NNN
			// textures the cloth cases put in material 1. trousersN and clothN load the same file
			// into different slots, for example trousers3 and cloth3 both load Body-003.
			case "trousers1":			
			if(count == 0)
			{
				GameObject.Find("body").renderer.materials[0].mainTexture = (Texture)Resources.Load("dzk/Texture3/Body-001");
			}
			break;
			
			case "trousers2":			
			if(count == 0)
			{
				GameObject.Find("body").renderer.materials[0].mainTexture = (Texture)Resources.Load("dzk/Texture3/Body-002");
			}
			break;
			
			case "trousers3":			
			if(count == 0)
			{
				GameObject.Find("body").renderer.materials[0].mainTexture = (Texture)Resources.Load("dzk/Texture3/Body-003");
			}
			break;
			
			case "trousers4":			
			if(count == 0)
			{
				GameObject.Find("body").renderer.materials[0].mainTexture = (Texture)Resources.Load("dzk/Texture3/Body-004");
			}
			break;
			
			case "trousers5":			
			if(count == 0)
			{
				GameObject.Find("body").renderer.materials[0].mainTexture = (Texture)Resources.Load("dzk/Texture3/Body-005");
			}
			break;
			
			case "trousers6":			
			if(count == 0)
			{
				GameObject.Find("body").renderer.materials[0].mainTexture = (Texture)Resources.Load("dzk/Texture3/Body-006");
			}
			break;
			
			case "trousers7":			
			if(count == 0)
			{
				GameObject.Find("body").renderer.materials[0].mainTexture = (Texture)Resources.Load("dzk/Texture3/Body-007");
			}
			break;
			
			case "trousers8":			
			if(count == 0)
			{
				GameObject.Find("body").renderer.materials[0].mainTexture = (Texture)Resources.Load("dzk/Texture3/Body-008");
			}
			break;
			
			case "trousers9":			
			if(count == 0)
			{
				GameObject.Find("body").renderer.materials[0].mainTexture = (Texture)Resources.Load("dzk/Texture3/Body-009");
			}
			break;
			
		case "trousers10":			
			if(count == 0)
			{
				GameObject.Find("body").renderer.materials[0].mainTexture = (Texture)Resources.Load("dzk/Texture3/Body-010");
			}
			break;
			
		case "trousers11":			
			if(count == 0)
			{
				GameObject.Find("body").renderer.materials[0].mainTexture = (Texture)Resources.Load("dzk/Texture3/Body-011");
			}
			break;
			
		// No trousers case swaps a mesh, so these branches depend only on the body renderer having
		// at least one material.
		case "trousers12":			
			if(count == 0)
			{
				GameObject.Find("body").renderer.materials[0].mainTexture = (Texture)Resources.Load("dzk/Texture3/Body-012");
			}
			break;
			
		case "trousers13":			
			if(count == 0)
			{
				GameObject.Find("body").renderer.materials[0].mainTexture = (Texture)Resources.Load("dzk/Texture3/Body-013");
			}
			break;
		#endregion
			#region 发型个性化
			// Every hair case swaps the "hair" mesh first and then sets its material 0. From hair1
			// to hair12 the mesh id and texture number are equal, for example "005" with Hair-005.
			case "hair1":			
			if(count == 0)
			{
				AvatarSys.instance.ChangeMesh("hair","001");
				GameObject.Find("hair").renderer.materials[0].mainTexture = (Texture)Resources.Load("dzk/Texture3/Hair-001");
			}
			break;
			
			case "hair2":			
			if(count == 0)
			{
				AvatarSys.instance.ChangeMesh("hair","002");
				GameObject.Find("hair").renderer.materials[0].mainTexture = (Texture)Resources.Load("dzk/Texture3/Hair-002");
			}
			break;
			
			case "hair3":			
			if(count == 0)
			{
				AvatarSys.instance.ChangeMesh("hair","003");
				GameObject.Find("hair").renderer.materials[0].mainTexture = (Texture)Resources.Load("dzk/Texture3/Hair-003");
			}
			break;
			
			case "hair4":			
			if(count == 0)
			{
				AvatarSys.instance.ChangeMesh("hair","004");
				GameObject.Find("hair").renderer.materials[0].mainTexture = (Texture)Resources.Load("dzk/Texture3/Hair-004");
			}
			break;
			
			case "hair5":			
			if(count == 0)
			{
				AvatarSys.instance.ChangeMesh("hair","005");
				GameObject.Find("hair").renderer.materials[0].mainTexture = (Texture)Resources.Load("dzk/Texture3/Hair-005");
			}
			break;
			
			case "hair6":			
			if(count == 0)
			{
				AvatarSys.instance.ChangeMesh("hair","006");
				GameObject.Find("hair").renderer.materials[0].mainTexture = (Texture)Resources.Load("dzk/Texture3/Hair-006");
			}
			break;
			
			case "hair7":			
			if(count == 0)
			{
				AvatarSys.instance.ChangeMesh("hair","007");
				GameObject.Find("hair").renderer.materials[0].mainTexture = (Texture)Resources.Load("dzk/Texture3/Hair-007");
			}
			break;
			
			case "hair8":			
			if(count == 0)
			{
				AvatarSys.instance.ChangeMesh("hair","008");
				GameObject.Find("hair").renderer.materials[0].mainTexture = (Texture)Resources.Load("dzk/Texture3/Hair-008");
			}
			break;
			
			case "hair9":			
			if(count == 0)
			{
				AvatarSys.instance.ChangeMesh("hair","009");
				GameObject.Find("hair").renderer.materials[0].mainTexture = (Texture)Resources.Load("dzk/Texture3/Hair-009");
			}
			break;
			
		// From hair10 on, the id still has three characters, "010", matching the zero-padded form
		// used in every ChangeMesh call here.
		case "hair10":			
			if(count == 0)
			{
				AvatarSys.instance.ChangeMesh("hair","010");
				GameObject.Find("hair").renderer.materials[0].mainTexture = (Texture)Resources.Load("dzk/Texture3/Hair-010");
			}
			break;
			
		case "hair11":			
			if(count == 0)
			{
				AvatarSys.instance.ChangeMesh("hair","011");
				GameObject.Find("hair").renderer.materials[0].mainTexture = (Texture)Resources.Load("dzk/Texture3/Hair-011");
			}
			break;
			
		case "hair12":			
			if(count == 0)
			{
				AvatarSys.instance.ChangeMesh("hair","012");
				GameObject.Find("hair").renderer.materials[0].mainTexture = (Texture)Resources.Load("dzk/Texture3/Hair-012");
			}
			break;
			
		// hair13 installs mesh "003", the same mesh as hair3, but pairs it with Hair-013, so hair3
		// and hair13 differ only in texture.
		case "hair13":			
			if(count == 0)
			{
				AvatarSys.instance.ChangeMesh("hair","003");
				GameObject.Find("hair").renderer.materials[0].mainTexture = (Texture)Resources.Load("dzk/Texture3/Hair-013");
			}
			break;
		#endregion
		
		#region 脸型个性化
		// The head renderer's slots are split by feature: index 1 eyes, 2 mouth, 3 face, 4
		// eyebrows, so it needs at least five materials or the index throws
		// IndexOutOfRangeException. Only face3 to face7 are matched, and other face names fall
		// through with no effect.
		case "face3":			
			if(count == 0)
			{
				GameObject.Find("head").renderer.materials[3].mainTexture = (Texture)Resources.Load("dzk/Texture3/Face-003");
			}
			break;
			
			case "face4":			
			if(count == 0)
			{
				GameObject.Find("head").renderer.materials[3].mainTexture = (Texture)Resources.Load("dzk/Texture3/Face-004");
			}
			break;
			
			case "face5":			
			if(count == 0)
			{
				GameObject.Find("head").renderer.materials[3].mainTexture = (Texture)Resources.Load("dzk/Texture3/Face-005");
			}
			break;
			
			case "face6":			
			if(count == 0)
			{
				GameObject.Find("head").renderer.materials[3].mainTexture = (Texture)Resources.Load("dzk/Texture3/Face-006");
			}
			break;
			
			case "face7":			
			if(count == 0)
			{
				GameObject.Find("head").renderer.materials[3].mainTexture = (Texture)Resources.Load("dzk/Texture3/Face-007");
			}
			break;
			
			// Eyebrow cases write slot 4 of the same head renderer the face, eye and mouth cases
			// use. Choosing an eyebrow leaves the other features as they were.
			case "eyebrow1":			
			if(count == 0)
			{
				GameObject.Find("head").renderer.materials[4].mainTexture = (Texture)Resources.Load("dzk/Texture3/Brow-001");
			}
			break;
			
			case "eyebrow2":			
			if(count == 0)
			{
				GameObject.Find("head").renderer.materials[4].mainTexture = (Texture)Resources.Load("dzk/Texture3/Brow-002");
			}
			break;
			
			case "eyebrow3":			
			if(count == 0)
			{
				GameObject.Find("head").renderer.materials[4].mainTexture = (Texture)Resources.Load("dzk/Texture3/Brow-003");
			}
			break;
			
			case "eyebrow4":			
			if(count == 0)
			{
				GameObject.Find("head").renderer.materials[4].mainTexture = (Texture)Resources.Load("dzk/Texture3/Brow-004");
			}
			break;
			
			case "eyebrow5":			
			if(count == 0)
			{
				GameObject.Find("head").renderer.materials[4].mainTexture = (Texture)Resources.Load("dzk/Texture3/Brow-005");
			}
			break;
			
			case "eyebrow6":			
			if(count == 0)
			{
				GameObject.Find("head").renderer.materials[4].mainTexture = (Texture)Resources.Load("dzk/Texture3/Brow-006");
			}
			break;
			
			case "eyebrow7":			
			if(count == 0)
			{
				GameObject.Find("head").renderer.materials[4].mainTexture = (Texture)Resources.Load("dzk/Texture3/Brow-007");
			}
			break;
			
			case "eyebrow8":			
			if(count == 0)
			{
				GameObject.Find("head").renderer.materials[4].mainTexture = (Texture)Resources.Load("dzk/Texture3/Brow-008");
			}
			break;
			
			case "eyebrow9":			
			if(count == 0)
			{
				GameObject.Find("head").renderer.materials[4].mainTexture = (Texture)Resources.Load("dzk/Texture3/Brow-009");
			}
			break;
			
		// eyebrow1 to eyebrow12 each load Brow-NNN with the matching number, so eyebrow10 loads
		// Brow-010.
		case "eyebrow10":			
			if(count == 0)
			{
				GameObject.Find("head").renderer.materials[4].mainTexture = (Texture)Resources.Load("dzk/Texture3/Brow-010");
			}
			break;
			
		case "eyebrow11":			
			if(count == 0)
			{
				GameObject.Find("head").renderer.materials[4].mainTexture = (Texture)Resources.Load("dzk/Texture3/Brow-011");
			}
			break;
			
		case "eyebrow12":			
			if(count == 0)
			{
				GameObject.Find("head").renderer.materials[4].mainTexture = (Texture)Resources.Load("dzk/Texture3/Brow-012");
			}
			break;
			
			// eye1 to eye12 write material 1 of "head" with Eye-NNN of the same number, for
			// example eye8 loads Eye-008.
			case "eye1":			
			if(count == 0)
			{
				GameObject.Find("head").renderer.materials[1].mainTexture = (Texture)Resources.Load("dzk/Texture3/Eye-001");
			}
			break;
			
			case "eye2":			
			if(count == 0)
			{
				GameObject.Find("head").renderer.materials[1].mainTexture = (Texture)Resources.Load("dzk/Texture3/Eye-002");
			}
			break;
			
			case "eye3":			
			if(count == 0)
			{
				GameObject.Find("head").renderer.materials[1].mainTexture = (Texture)Resources.Load("dzk/Texture3/Eye-003");
			}
			break;
			
			case "eye4":			
			if(count == 0)
			{
				GameObject.Find("head").renderer.materials[1].mainTexture = (Texture)Resources.Load("dzk/Texture3/Eye-004");
			}
			break;
			
			case "eye5":			
			if(count == 0)
			{
				GameObject.Find("head").renderer.materials[1].mainTexture = (Texture)Resources.Load("dzk/Texture3/Eye-005");
			}
			break;
			
			case "eye6":			
			if(count == 0)
			{
				GameObject.Find("head").renderer.materials[1].mainTexture = (Texture)Resources.Load("dzk/Texture3/Eye-006");
			}
			break;
			
			case "eye7":			
			if(count == 0)
			{
				GameObject.Find("head").renderer.materials[1].mainTexture = (Texture)Resources.Load("dzk/Texture3/Eye-007");
			}
			break;
			
			case "eye8":			
			if(count == 0)
			{
				GameObject.Find("head").renderer.materials[1].mainTexture = (Texture)Resources.Load("dzk/Texture3/Eye-008");
			}
			break;
			
			case "eye9":			
			if(count == 0)
			{
				GameObject.Find("head").renderer.materials[1].mainTexture = (Texture)Resources.Load("dzk/Texture3/Eye-009");
			}
			break;
			
		case "eye10":			
			if(count == 0)
			{
				GameObject.Find("head").renderer.materials[1].mainTexture = (Texture)Resources.Load("dzk/Texture3/Eye-010");
			}
			break;
			
		case "eye11":			
			if(count == 0)
			{
				GameObject.Find("head").renderer.materials[1].mainTexture = (Texture)Resources.Load("dzk/Texture3/Eye-011");
			}
			break;
			
		case "eye12":			
			if(count == 0)
			{
				GameObject.Find("head").renderer.materials[1].mainTexture = (Texture)Resources.Load("dzk/Texture3/Eye-012");
			}
			break;
			
			// mouth1 to mouth12 write material 2 of "head", for example mouth7 loads Mouth-007.
			// None of the head cases swaps a mesh.
			case "mouth1":			
			if(count == 0)
			{
				GameObject.Find("head").renderer.materials[2].mainTexture = (Texture)Resources.Load("dzk/Texture3/Mouth-001");
			}
			break;
			
			case "mouth2":			
			if(count == 0)
			{
				GameObject.Find("head").renderer.materials[2].mainTexture = (Texture)Resources.Load("dzk/Texture3/Mouth-002");
			}
			break;
			
			case "mouth3":			
			if(count == 0)
			{
				GameObject.Find("head").renderer.materials[2].mainTexture = (Texture)Resources.Load("dzk/Texture3/Mouth-003");
			}
			break;
			
			case "mouth4":			
			if(count == 0)
			{
				GameObject.Find("head").renderer.materials[2].mainTexture = (Texture)Resources.Load("dzk/Texture3/Mouth-004");
			}
			break;
			
			case "mouth5":			
			if(count == 0)
			{
				GameObject.Find("head").renderer.materials[2].mainTexture = (Texture)Resources.Load("dzk/Texture3/Mouth-005");
			}
			break;
			
			case "mouth6":			
			if(count == 0)
			{
				GameObject.Find("head").renderer.materials[2].mainTexture = (Texture)Resources.Load("dzk/Texture3/Mouth-006");
			}
			break;
			
			case "mouth7":			
			if(count == 0)
			{
				GameObject.Find("head").renderer.materials[2].mainTexture = (Texture)Resources.Load("dzk/Texture3/Mouth-007");
			}
			break;
			
			case "mouth8":			
			if(count == 0)
			{
				GameObject.Find("head").renderer.materials[2].mainTexture = (Texture)Resources.Load("dzk/Texture3/Mouth-008");
			}
			break;
			
			case "mouth9":			
			if(count == 0)
			{
				GameObject.Find("head").renderer.materials[2].mainTexture = (Texture)Resources.Load("dzk/Texture3/Mouth-009");
			}
			break;
			
		case "mouth10":			
			if(count == 0)
			{
				GameObject.Find("head").renderer.materials[2].mainTexture = (Texture)Resources.Load("dzk/Texture3/Mouth-010");
			}
			break;
			
		case "mouth11":			
			if(count == 0)
			{
				GameObject.Find("head").renderer.materials[2].mainTexture = (Texture)Resources.Load("dzk/Texture3/Mouth-011");
			}
			break;
			
		case "mouth12":			
			if(count == 0)
			{
				GameObject.Find("head").renderer.materials[2].mainTexture = (Texture)Resources.Load("dzk/Texture3/Mouth-012");
			}
			break;
		#endregion
		
		#region 鞋型个性化
			// Shoe cases write material 2 of "body", the third of the three body slots touched
			// here (0 trousers, 1 cloth, 2 shoe). The body renderer therefore needs at least three
			// materials. All three slots draw from the Body-NNN set, so shoe5 loads Body-005 just
			// as cloth5 and trousers5 do.
			case "shoe1":			
			if(count == 0)
			{
				GameObject.Find("body").renderer.materials[2].mainTexture = (Texture)Resources.Load("dzk/Texture3/Body-001");
			}
			break;
			
			case "shoe2":			
			if(count == 0)
			{
				GameObject.Find("body").renderer.materials[2].mainTexture = (Texture)Resources.Load("dzk/Texture3/Body-002");
			}
			break;
			
			case "shoe3":			
			if(count == 0)
			{
				GameObject.Find("body").renderer.materials[2].mainTexture = (Texture)Resources.Load("dzk/Texture3/Body-003");
			}
			break;
			
			case "shoe4":			
			if(count == 0)
			{
				GameObject.Find("body").renderer.materials[2].mainTexture = (Texture)Resources.Load("dzk/Texture3/Body-004");
			}
			break;
			
			case "shoe5":			
			if(count == 0)
			{
				GameObject.Find("body").renderer.materials[2].mainTexture = (Texture)Resources.Load("dzk/Texture3/Body-005");
			}
			break;
			
			case "shoe6":			
			if(count == 0)
			{
				GameObject.Find("body").renderer.materials[2].mainTexture = (Texture)Resources.Load("dzk/Texture3/Body-006");
			}
			break;
			
			case "shoe7":			
			if(count == 0)
			{
				GameObject.Find("body").renderer.materials[2].mainTexture = (Texture)Resources.Load("dzk/Texture3/Body-007");
			}
			break;
			
			case "shoe8":			
			if(count == 0)
			{
				GameObject.Find("body").renderer.materials[2].mainTexture = (Texture)Resources.Load("dzk/Texture3/Body-008");
			}
			break;
			
			case "shoe9":			
			if(count == 0)
			{
				GameObject.Find("body").renderer.materials[2].mainTexture = (Texture)Resources.Load("dzk/Texture3/Body-009");
			}
			break;
			
		// shoe10 to shoe13 continue the same pattern with two-digit numbers, for example shoe13
		// loads Body-013.
		case "shoe10":			
			if(count == 0)
			{
				GameObject.Find("body").renderer.materials[2].mainTexture = (Texture)Resources.Load("dzk/Texture3/Body-010");
			}
			break;
			
		case "shoe11":			
			if(count == 0)
			{
				GameObject.Find("body").renderer.materials[2].mainTexture = (Texture)Resources.Load("dzk/Texture3/Body-011");
			}
			break;
			
		case "shoe12":			
			if(count == 0)
			{
				GameObject.Find("body").renderer.materials[2].mainTexture = (Texture)Resources.Load("dzk/Texture3/Body-012");
			}
			break;
			
		case "shoe13":			
			if(count == 0)
			{
				GameObject.Find("body").renderer.materials[2].mainTexture = (Texture)Resources.Load("dzk/Texture3/Body-013");
			}
			break;
		#endregion
		#region 饰品个性化
			// Every acc case writes both "headtop" and "neck", so an accessory overrides the neck
			// texture set by the last cloth click, and a later cloth click overrides it again.
			// acc1 swaps no mesh, so the headtop mesh left by an earlier acc2, acc3 or acc4 click
			// stays, now textured with dress-001.
			case "acc1":			
			if(count == 0)
			{
				GameObject.Find("headtop").renderer.materials[0].mainTexture = (Texture)Resources.Load("dzk/Texture3/dress-001");
				GameObject.Find("neck").renderer.materials[0].mainTexture = (Texture)Resources.Load("dzk/Texture3/dress-001");
			}
			break;
			
			case "acc2":			
			if(count == 0)
			{
				// Headtop mesh ids "001" to "003" go with Other-HeadTop textures 003, 009 and 013
				// in acc2, acc3 and acc4, so the mesh id and texture number differ.
				AvatarSys.instance.ChangeMesh("headtop","001");
				GameObject.Find("headtop").renderer.materials[0].mainTexture = (Texture)Resources.Load("dzk/Texture3/Other-HeadTop-003");
				GameObject.Find("neck").renderer.materials[0].mainTexture = (Texture)Resources.Load("dzk/Texture3/dress-001");
			}
			break;
			
			case "acc3":		
			if(count == 0)
			{	
				AvatarSys.instance.ChangeMesh("headtop","002");
				GameObject.Find("headtop").renderer.materials[0].mainTexture = (Texture)Resources.Load("dzk/Texture3/Other-HeadTop-009");
				GameObject.Find("neck").renderer.materials[0].mainTexture = (Texture)Resources.Load("dzk/Texture3/dress-001");
			}
			break;
			
			case "acc4":			
			if(count == 0)
			{
				AvatarSys.instance.ChangeMesh("headtop","003");
				GameObject.Find("headtop").renderer.materials[0].mainTexture = (Texture)Resources.Load("dzk/Texture3/Other-HeadTop-013");
				// acc4 is the only acc case that also replaces the neck mesh, using "008", an id
				// no cloth case uses. A later cloth click that calls no ChangeMesh keeps this mesh
				// and changes only its texture.
				AvatarSys.instance.ChangeMesh("neck","008");
				GameObject.Find("neck").renderer.materials[0].mainTexture = (Texture)Resources.Load("dzk/Texture3/Other-Neck-013");
			}
			break;
			
		#endregion
		}
	}
	/// <summary>
	/// Start and Update have empty bodies, so the component does no setup and no per-frame work;
	/// all changes happen inside OnClick.
	/// </summary>
	void Start () {
	
	}
	// Update is called once per frame
	void Update () {
	}
}
