/*
 * A Vuforia trackable handler. Start takes the TrackableBehaviour on this object, registers itself
 * and adds its own AudioSource. OnTrackableStateChanged sends found statuses to OnTrackingFound,
 * which enables child renderers and colliders and plays a clip from Resources/sounden2 matched by
 * the trackable's name. Any other status goes to OnTrackingLost, which disables those children and
 * stops every active AudioSource in the scene. Unlike the overlay-driven handler, it shows no UI
 * object on either path.
 */
using UnityEngine;

namespace Vuforia {
/// <summary>
/// A custom handler that implements the ITrackableEventHandler interface.
/// </summary>
	
	
	
	
	
	public class karamen2 : MonoBehaviour, ITrackableEventHandler
	{
	
	
		#region PUBLIC_MEMBER_VARIABLES
		
		/// <summary>
		/// Overwritten in Start by a new AudioSource from AddComponent, so any Inspector assignment
		/// is lost.
		/// </summary>
		public AudioSource soundTarget; 
	 	/// <summary>
	 	/// Keeps the clip last loaded by playSound. It is null when the path is missing or holds no
	 	/// AudioClip.
	 	/// </summary>
	 	public AudioClip clipTarget ;
	
		#endregion // PUBLIC_MEMBER_VARIABLES
		
		
		#region PRIVATE_MEMBER_VARIABLES
 
         private AudioSource[] allAudioSources;
		private TrackableBehaviour mTrackableBehaviour;
        
        
 		
 /// <summary>
 /// Collects every active loaded AudioSource in the scene on each call and stops them all, this
 /// handler's source included.
 /// </summary>
 void StopAllAudio(){
 allAudioSources=FindObjectsOfType(typeof(AudioSource)) as AudioSource[];
foreach (AudioSource a in allAudioSources){  a.Stop();  }  }

 
       /// <summary>
       /// Assigns the loaded clip to soundTarget with looping off and plays it. Calling again
       /// replaces and restarts whatever clip is playing.
       /// </summary>
       void playSound(string path){
			
			clipTarget = Resources.Load(path)as AudioClip;
			soundTarget.clip = clipTarget;
			soundTarget.loop = false;
			soundTarget.playOnAwake = false;
			soundTarget.Play();}
		
    
	
	
	
		#endregion // PRIVATE_MEMBER_VARIABLES
    
    
    
		
		
//----------------------------------------------------------------------------------

		
		#region UNITY_MONOBEHAVIOUR_METHODS
		
		void Start()
		{
			// If this object lacks a TrackableBehaviour, nothing is registered and the found and
			// lost handlers never run.
			mTrackableBehaviour = GetComponent<TrackableBehaviour>();
			if (mTrackableBehaviour)
			{
				mTrackableBehaviour.RegisterTrackableEventHandler(this);
			}
			  // playSound plays through this added source.
			  soundTarget=gameObject.AddComponent<AudioSource>();
		}
		
		#endregion // UNITY_MONOBEHAVIOUR_METHODS
		
		
		
		
		#region PUBLIC_METHODS
		
		/// <summary>
		/// Implementation of the ITrackableEventHandler function called when the
		/// tracking state changes.
		/// </summary>
		public void OnTrackableStateChanged(TrackableBehaviour.Status previousStatus,
			TrackableBehaviour.Status newStatus)
		{
			// Only these three statuses count as found. A move from TRACKED to EXTENDED_TRACKED
			// runs OnTrackingFound again and restarts the clip, while every other status runs
			// OnTrackingLost.
			if (newStatus == TrackableBehaviour.Status.DETECTED ||
				newStatus == TrackableBehaviour.Status.TRACKED ||
				newStatus == TrackableBehaviour.Status.EXTENDED_TRACKED)
			{
				OnTrackingFound();
			}
			else
			{
				OnTrackingLost();
			}
		}
		
		#endregion // PUBLIC_METHODS
		
		


		#region PRIVATE_METHODS
		
		
		
		private void OnTrackingFound()
		{
			
			// The true argument makes the search include inactive children, so components under
			// disabled objects are switched too.
			Renderer[] rendererComponents = GetComponentsInChildren<Renderer>(true);
			Collider[] colliderComponents = GetComponentsInChildren<Collider>(true);
			
			// Enable rendering:
			foreach (Renderer component in rendererComponents)
				component.enabled = true;
			
			// Enable colliders:
			foreach (Collider component in colliderComponents)
				component.enabled = true;
			
			// This reads mTrackableBehaviour, which is set whenever this callback can be reached
			// through registration.
			Debug.Log("Trackable " + mTrackableBehaviour.TrackableName + " found");
		 

	   	 	// The name checks are separate ifs with distinct literals, so at most one matches; for
	   	 	// example, the name Q loads sounden2/Q. An unmatched name enables the content but
	   	 	// plays nothing.
	   	 	if(mTrackableBehaviour.TrackableName== "A")
			
			
			                                    {playSound("sounden2/A");}
                                                
 	 	if(mTrackableBehaviour.TrackableName== "B")
			
			
			                                    {playSound("sounden2/B");}
                                                
 	 	if(mTrackableBehaviour.TrackableName== "C")
			
			
			                                    {playSound("sounden2/C");}
                                                
 	 	if(mTrackableBehaviour.TrackableName== "D")
			
			
			                                    {playSound("sounden2/D");}
                                                
  	 	if(mTrackableBehaviour.TrackableName== "E")
			
			
			                                    {playSound("sounden2/E");}
                                                
 	 	if(mTrackableBehaviour.TrackableName== "F")
			
			
			                                    {playSound("sounden2/F");}
 	 	if(mTrackableBehaviour.TrackableName== "G")
			
			
			                                    {playSound("sounden2/G");}

 	 	if(mTrackableBehaviour.TrackableName== "H")
			
			
			                                    {playSound("sounden2/H");}

 	 	if(mTrackableBehaviour.TrackableName== "I")
			
			
			                                    {playSound("sounden2/I");}

 	 	if(mTrackableBehaviour.TrackableName== "J")
			
			
			                                    {playSound("sounden2/J");}

 	 	if(mTrackableBehaviour.TrackableName== "K")
			
			
			                                    {playSound("sounden2/K");}

 	 	if(mTrackableBehaviour.TrackableName== "L")
			
			
			                                    {playSound("sounden2/L");}

 	 	if(mTrackableBehaviour.TrackableName== "M")
			
			
			                                    {playSound("sounden2/M");}

 	 	if(mTrackableBehaviour.TrackableName== "N")
			
			
			                                    {playSound("sounden2/N");}

 	 	if(mTrackableBehaviour.TrackableName== "O")
			
			
			                                    {playSound("sounden2/O");}

 	 	if(mTrackableBehaviour.TrackableName== "P")
			
			
			                                    {playSound("sounden2/P");}

 	 	if(mTrackableBehaviour.TrackableName== "Q")
			
			
			                                    {playSound("sounden2/Q");}

 	 	if(mTrackableBehaviour.TrackableName== "R")
			
			
			                                    {playSound("sounden2/R");}

 	 	if(mTrackableBehaviour.TrackableName== "S")
			
			
			                                    {playSound("sounden2/S");}

 	 	if(mTrackableBehaviour.TrackableName== "T")
			
			
			                                    {playSound("sounden2/T");}

 	 	if(mTrackableBehaviour.TrackableName== "U")
			
			
			                                    {playSound("sounden2/U");}

 	 	if(mTrackableBehaviour.TrackableName== "V")
			
			
			                                    {playSound("sounden2/V");}

 	 	if(mTrackableBehaviour.TrackableName== "W")
			
			
			                                    {playSound("sounden2/W");}

 	 	if(mTrackableBehaviour.TrackableName== "X")
			
			
			                                    {playSound("sounden2/X");}

 	 	if(mTrackableBehaviour.TrackableName== "Y")
			
			
			                                    {playSound("sounden2/Y");}

 	 	if(mTrackableBehaviour.TrackableName== "Z")
			
			
			                                    {playSound("sounden2/Z");}

}
		
		
		/// <summary>
		/// Undoes OnTrackingFound by disabling the same renderers and colliders, inactive ones
		/// included.
		/// </summary>
		private void OnTrackingLost()
		{
			
			Renderer[] rendererComponents = GetComponentsInChildren<Renderer>(true);
			Collider[] colliderComponents = GetComponentsInChildren<Collider>(true);
			
			// Disable rendering:
			foreach (Renderer component in rendererComponents)
				component.enabled = false;
			
			// Disable colliders:
			foreach (Collider component in colliderComponents)
				component.enabled = false;

           
			
			
Debug.Log("Trackable " + mTrackableBehaviour.TrackableName + " lost");
			
			
			 // Stops all scene audio, not only this handler's clip.
			 StopAllAudio(); 
			
		
		}
		
		
		#endregion // PRIVATE_METHODS
		
		
	}
	
}
