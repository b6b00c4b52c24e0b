using UnityEngine;
using System.Collections.Generic;

/// <summary>
/// The doll and the model that holds every part mesh. target is what the view places (moved,
/// turned and scaled), targetobj the doll with its Animation and parts, and source the model whose
/// children are named part-id, such as hair-001.
/// </summary>
public class AvatarSys : MonoBehaviour {

	public static AvatarSys instance;
	public GameObject target;
	public GameObject targetobj;
	public GameObject source;

	void Awake () {
		instance = this;
	}

	/// <summary>
	/// Puts the mesh, materials and bones of source's part-id on the doll's part object of that
	/// name. The object keeps its name, so GameObject.Find(part) still finds it; its materials are
	/// replaced, so a texture set on the old ones is gone.
	/// </summary>
	public void ChangeMesh(string part, string id){
		SkinnedMeshRenderer sourceSmr = source.transform.Find(part + "-" + id).GetComponent<SkinnedMeshRenderer>();
		SkinnedMeshRenderer targetSmr = targetobj.transform.Find(part).GetComponent<SkinnedMeshRenderer>();
		Transform[] dollBones = targetobj.GetComponentsInChildren<Transform>(true);
		List<Transform> bones = new List<Transform>();
		foreach (Transform bone in sourceSmr.bones) {
			foreach (Transform dollBone in dollBones) {
				if (dollBone.name == bone.name) {
					bones.Add(dollBone);
					break;
				}
			}
		}
		targetSmr.bones = bones.ToArray();
		targetSmr.sharedMesh = sourceSmr.sharedMesh;
		targetSmr.materials = sourceSmr.materials;
	}
}
