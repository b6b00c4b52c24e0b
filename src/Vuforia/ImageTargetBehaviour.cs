using UnityEngine;

namespace Vuforia {
/// <summary>
/// Mobile wrapper for the ImageTargetAbstractBehaviour class.
/// </summary>
public class ImageTargetBehaviour : ImageTargetAbstractBehaviour {

}

} // namespace Vuforia
