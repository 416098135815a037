/*
 * In Start, wires the backh button so a click loads the scene named Scene1.
 */
using UnityEngine;
using UnityEngine.UI;
public class Scene_home : MonoBehaviour {

	public Button backh;

	void Start(){
	

		backh.onClick.AddListener(()=>{
			
			Application.LoadLevel ("Scene1");
			
		});

		
	}
	
}
