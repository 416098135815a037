/*
 * A Vuforia trackable handler. Start finds the TrackableBehaviour on the same object, registers
 * this handler and adds a fresh AudioSource for playSound. Vuforia then calls
 * OnTrackableStateChanged, which routes to OnTrackingFound or OnTrackingLost. When the target is
 * found, the handler shows the overley UI, enables all child renderers and colliders, and plays a
 * clip from Resources/sounden1 chosen by the trackable's name. When it is lost, the handler hides
 * the same children, stops every active AudioSource in the scene and hides overley.
 */
using UnityEngine;

namespace Vuforia {
/// <summary>
/// A custom handler that implements the ITrackableEventHandler interface.
/// </summary>
	
	
	
	
	
	public class karamen1 : MonoBehaviour, ITrackableEventHandler
	{
	
/* UI*/
public GameObject overley;
		#region PUBLIC_MEMBER_VARIABLES
		
		/// <summary>
		/// Start replaces this with a new AudioSource from AddComponent, so any Inspector
		/// assignment is overwritten.
		/// </summary>
		public AudioSource soundTarget; 
	 	/// <summary>
	 	/// Holds the clip that playSound loaded last. It is null if the Resources path did not
	 	/// resolve to an AudioClip.
	 	/// </summary>
	 	public AudioClip clipTarget ;
	
		#endregion // PUBLIC_MEMBER_VARIABLES
		
		
		#region PRIVATE_MEMBER_VARIABLES
 
         private AudioSource[] allAudioSources;
		private TrackableBehaviour mTrackableBehaviour;
        
        
 		
 /// <summary>
 /// Rebuilds the array on each call from every active loaded AudioSource in the scene, not only
 /// this object's, and stops each one.
 /// </summary>
 void StopAllAudio(){
 allAudioSources=FindObjectsOfType(typeof(AudioSource)) as AudioSource[];
foreach (AudioSource a in allAudioSources){  a.Stop();  }  }

 
       /// <summary>
       /// Loads the asset at path from a Resources folder, assigns it to soundTarget without
       /// looping and plays it. A second call replaces and restarts the current clip.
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
			// Without a TrackableBehaviour on this object, no handler is registered and none of
			// the tracking callbacks below ever run.
			mTrackableBehaviour = GetComponent<TrackableBehaviour>();
			if (mTrackableBehaviour)
			{
				mTrackableBehaviour.RegisterTrackableEventHandler(this);
			}
			  // This added source is the one playSound assigns clips to and plays.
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
			// DETECTED, TRACKED and EXTENDED_TRACKED count as found, and every other status as
			// lost. A change from TRACKED to EXTENDED_TRACKED therefore calls OnTrackingFound
			// again and restarts the clip.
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
			
			
			// overley must be assigned in the Inspector. It is shown before the child components
			// are enabled.
			overley.SetActive(true);
			
			
			// Passing true includes inactive children, so renderers and colliders under disabled
			// objects are switched as well.
			Renderer[] rendererComponents = GetComponentsInChildren<Renderer>(true);
			Collider[] colliderComponents = GetComponentsInChildren<Collider>(true);
			
			// Enable rendering:
			foreach (Renderer component in rendererComponents)
				component.enabled = true;
			
			// Enable colliders:
			foreach (Collider component in colliderComponents)
				component.enabled = true;
			
			Debug.Log("Trackable " + mTrackableBehaviour.TrackableName + " found");
		 

	
	
		 	// Each name is tested on its own, with no else. Because the literals all differ, at
		 	// most one branch plays; for example, the name D loads sounden1/D. A name with no
		 	// branch shows the content silently.
		 	if(mTrackableBehaviour.TrackableName== "Rec_312")
			
			
			                                    {playSound("sounden1/A");}
                                                
	
	
	 	if(mTrackableBehaviour.TrackableName== "20")
			
			
			                                    {playSound("sounden1/circle");}
    if(mTrackableBehaviour.TrackableName== "03_2")
			
			
			                                    {playSound("sounden1/trace");}
    
  	 	if(mTrackableBehaviour.TrackableName== "D")
			
			
			                                    {playSound("sounden1/D");}
 	 	if(mTrackableBehaviour.TrackableName== "E")
			
			
			                                    {playSound("sounden1/E");}
                                                
 	 	if(mTrackableBehaviour.TrackableName== "F")
			
			
			                                    {playSound("sounden1/F");}

 	 	if(mTrackableBehaviour.TrackableName== "G")
			
			
			                                    {playSound("sounden1/G");}

 	 	if(mTrackableBehaviour.TrackableName== "H")
			
			
			                                    {playSound("sounden1/H");}

 	 	if(mTrackableBehaviour.TrackableName== "I")
			
			
			                                    {playSound("sounden1/I");}

 	 	if(mTrackableBehaviour.TrackableName== "J")
			
			
			                                    {playSound("sounden1/J");}

 	 	if(mTrackableBehaviour.TrackableName== "K")
			
			
			                                    {playSound("sounden1/K");}

 	 	if(mTrackableBehaviour.TrackableName== "L")
			
			
			                                    {playSound("sounden1/L");}

 	 	if(mTrackableBehaviour.TrackableName== "M")
			
			
			                                    {playSound("sounden1/M");}

 	 	if(mTrackableBehaviour.TrackableName== "N")
			
			
			                                    {playSound("sounden1/N");}

 	 	if(mTrackableBehaviour.TrackableName== "O")
			
			
			                                    {playSound("sounden1/O");}

 	 	if(mTrackableBehaviour.TrackableName== "P")
			
			
			                                    {playSound("sounden1/P");}

 	 	if(mTrackableBehaviour.TrackableName== "Q")
			
			
			                                    {playSound("sounden1/Q");}

 	 	if(mTrackableBehaviour.TrackableName== "R")
			
			
			                                    {playSound("sounden1/R");}

 	 	if(mTrackableBehaviour.TrackableName== "S")
			
			
			                                    {playSound("sounden1/S");}

 	 	if(mTrackableBehaviour.TrackableName== "T")
			
			
			                                    {playSound("sounden1/T");}

 	 	if(mTrackableBehaviour.TrackableName== "U")
			
			
			                                    {playSound("sounden1/U");}

 	 	if(mTrackableBehaviour.TrackableName== "V")
			
			
			                                    {playSound("sounden1/V");}

 	 	if(mTrackableBehaviour.TrackableName== "W")
			
			
			                                    {playSound("sounden1/W");}

 	 	if(mTrackableBehaviour.TrackableName== "X")
			
			
			                                    {playSound("sounden1/X");}

 	 	if(mTrackableBehaviour.TrackableName== "Y")
			
			
			                                    {playSound("sounden1/Y");}

 	 	if(mTrackableBehaviour.TrackableName== "Z")
			
			
			                                    {playSound("sounden1/Z");}

}
		
		
		/// <summary>
		/// Mirror of OnTrackingFound: disables the same child renderers and colliders, inactive
		/// ones included.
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

           
			
			
// This uses mTrackableBehaviour, so it assumes the handler was registered through it in Start.
Debug.Log("Trackable " + mTrackableBehaviour.TrackableName + " lost");
			
			
			 // Stopping all scene audio, not just soundTarget, also cuts sound from other objects.
			 // overley is hidden afterward.
			 StopAllAudio(); 
			 overley.SetActive(false); 
			
		
		}
		
		
		#endregion // PRIVATE_METHODS
		
		
	}
	
}
