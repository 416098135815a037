// A plain stand-in of Vuforia, so that the image target handlers of src/ build and run here: a target
// has a name and a status, and a change of status is handed to each registered handler.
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
        public enum Status { NOT_FOUND, DETECTED, TRACKED, EXTENDED_TRACKED }

        readonly List<ITrackableEventHandler> handlers = new List<ITrackableEventHandler>();
        Status status = Status.NOT_FOUND;

        public string TrackableName { get; set; }

        public void RegisterTrackableEventHandler(ITrackableEventHandler handler) => handlers.Add(handler);

        // What the camera reports: the target's status becomes newStatus.
        public void ChangeStatus(Status newStatus)
        {
            var previous = status;
            status = newStatus;
            foreach (var handler in handlers) handler.OnTrackableStateChanged(previous, newStatus);
        }
    }
}
