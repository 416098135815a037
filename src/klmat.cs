/*
 * In Start, hooks the playB button so a click loads the scene named vedio2.
 */
using UnityEngine;
using UnityEngine.UI;
public class klmat : MonoBehaviour {

	public Button playB;

	void Start(){
	

		playB.onClick.AddListener(()=>{
			
			Application.LoadLevel ("vedio2");
			
		});

		
	}
	
}
