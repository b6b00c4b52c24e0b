using UnityEngine;

namespace Vuforia {
/// <summary>
/// Mobile wrapper for the HideExcessAreaAbstractBehaviour class.
/// </summary>
public class HideExcessAreaBehaviour : HideExcessAreaAbstractBehaviour {

}

} // namespace Vuforia
