/*
 * Registers itself in Start with the TrackableBehaviour on the same object, then turns each status
 * change into Image_test's static calls by the target's name. An object without a
 * TrackableBehaviour never registers, so it receives no changes.
 */
using UnityEngine;
using Vuforia;

namespace Image_activate
{
    /// <summary>
    /// Sits on each image target: hands the target's name to Image_test when the camera finds it
    /// and when it loses it.
    /// </summary>
    public class Image_Tracking_handler : MonoBehaviour, ITrackableEventHandler
    {
        private TrackableBehaviour mTrackableBehaviour;

        void Start()
        {
            mTrackableBehaviour = GetComponent<TrackableBehaviour>();
            if (mTrackableBehaviour)
            {
                mTrackableBehaviour.RegisterTrackableEventHandler(this);
            }
        }

        public void OnTrackableStateChanged(TrackableBehaviour.Status previousStatus, TrackableBehaviour.Status newStatus)
        {
            if (newStatus == TrackableBehaviour.Status.DETECTED || newStatus == TrackableBehaviour.Status.TRACKED || newStatus == TrackableBehaviour.Status.EXTENDED_TRACKED)
            {
                Image_test.Tracking_Found(mTrackableBehaviour.TrackableName);
                Image_test.Tracking_Found_Venue(mTrackableBehaviour.TrackableName);
            }
            else if (previousStatus != TrackableBehaviour.Status.NOT_FOUND)
            {
                Image_test.TrackingLost(mTrackableBehaviour.TrackableName);
            }
        }
    }
}
