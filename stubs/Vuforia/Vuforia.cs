// Plain stand-in for Vuforia, the device's camera and image tracking. There is no camera here: the
// host reports each target's status through ReportStatus, and the camera device only keeps and
// prints the direction it runs with.
using System.Collections.Generic;
using UnityEngine;

namespace Vuforia
{
    public interface ITrackableEventHandler
    {
        void OnTrackableStateChanged(TrackableBehaviour.Status previousStatus, TrackableBehaviour.Status newStatus);
    }

    public class TrackableBehaviour : MonoBehaviour
    {
        public enum Status
        {
            NOT_FOUND,
            DETECTED,
            TRACKED,
            EXTENDED_TRACKED,
        }

        private readonly List<ITrackableEventHandler> handlers = new List<ITrackableEventHandler>();
        private Status status = Status.NOT_FOUND;

        // A target is named after its object.
        public string TrackableName { get { return name; } }

        public void RegisterTrackableEventHandler(ITrackableEventHandler trackableEventHandler)
        {
            handlers.Add(trackableEventHandler);
        }

        // What the camera calls when it sees this target in a new status.
        public void ReportStatus(Status newStatus)
        {
            Status previous = status;
            status = newStatus;
            foreach (ITrackableEventHandler handler in handlers.ToArray())
            {
                handler.OnTrackableStateChanged(previous, newStatus);
            }
        }
    }

    public class ImageTargetAbstractBehaviour : TrackableBehaviour
    {
    }

    public class HideExcessAreaAbstractBehaviour : MonoBehaviour
    {
    }

    public class CameraDevice
    {
        public enum CameraDirection
        {
            CAMERA_DEFAULT,
            CAMERA_BACK,
            CAMERA_FRONT,
        }

        private static CameraDevice instance = new CameraDevice();

        public static CameraDevice Instance { get { return instance; } }

        public CameraDirection Direction { get; private set; } = CameraDirection.CAMERA_BACK;

        public bool Init(CameraDirection cameraDirection)
        {
            Direction = cameraDirection;
            Debug.Log("CameraDevice Init " + cameraDirection);
            return true;
        }

        public bool Deinit()
        {
            Debug.Log("CameraDevice Deinit");
            return true;
        }

        public bool Start()
        {
            Debug.Log("CameraDevice Start " + Direction);
            return true;
        }

        public bool Stop()
        {
            Debug.Log("CameraDevice Stop");
            return true;
        }

        internal static void Reset() { instance = new CameraDevice(); }
    }
}
