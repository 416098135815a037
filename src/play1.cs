/*
 * In Start, hooks the playB button so a click loads the scene named learn.
 */
using UnityEngine;

using UnityEngine.UI;
public class play1 : MonoBehaviour {

	public Button playB;

	void Start(){
	

		playB.onClick.AddListener(()=>{
			
			Application.LoadLevel ("learn");
			
		});

		
	}
	
}
