// Stand-in for the Vuforia AR camera (not Vuforia itself): the focus call and the image-target
// events that the project's scripts use. The host reports what the camera recognises.
using System.Collections.Generic;
using UnityEngine;

namespace Vuforia
{
    public class CameraDevice
    {
        public enum FocusMode { FOCUS_MODE_NORMAL, FOCUS_MODE_CONTINUOUSAUTO }

        public static CameraDevice Instance { get; } = new CameraDevice();

        public FocusMode Mode { get; private set; }

        // Takes the mode and reports success.
        public bool SetFocusMode(FocusMode mode)
        {
            Mode = mode;
            return true;
        }
    }

    public interface ITrackableEventHandler
    {
        void OnTrackableStateChanged(TrackableBehaviour.Status previousStatus, TrackableBehaviour.Status newStatus);
    }

    /// <summary>An image target: it tells its registered handlers when the camera finds or loses it.</summary>
    public class TrackableBehaviour : MonoBehaviour
    {
        public enum Status { NOT_FOUND, DETECTED, TRACKED, EXTENDED_TRACKED }

        public string TrackableName;
        public Status CurrentStatus { get; private set; }
        readonly List<ITrackableEventHandler> handlers = new List<ITrackableEventHandler>();

        public void RegisterTrackableEventHandler(ITrackableEventHandler handler) { handlers.Add(handler); }

        /// <summary>The host's call: the camera now sees the target with this status.</summary>
        public void ReportStatus(Status newStatus)
        {
            Status previous = CurrentStatus;
            CurrentStatus = newStatus;
            foreach (ITrackableEventHandler h in handlers.ToArray()) h.OnTrackableStateChanged(previous, newStatus);
        }
    }
}
