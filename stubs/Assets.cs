// Stand-ins for the bought assets, which are not rebuilt: the EVP vehicle camera, the RCC car
// controller, and the UnityStandardAssets and VacuumShaders namespaces that src/ only names.
using UnityEngine;

namespace EVP
{
    /// <summary>The follow camera: it only holds its target and follow settings.</summary>
    public class VehicleCameraController : Behaviour
    {
        public Transform target;
        public SmoothFollowSettings smoothFollowSettings = new SmoothFollowSettings();

        public class SmoothFollowSettings
        {
            public float distance;
            public float height;
        }
    }
}

/// <summary>The car physics controller: the type alone.</summary>
public class RCCCarControllerV2 : MonoBehaviour { }

namespace UnityStandardAssets.Vehicles.Car { }
namespace VacuumShaders.TerrainToMesh { }
