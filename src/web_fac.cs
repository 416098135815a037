/*
 * In Start, registers a listener on fack so a click opens a fixed Facebook page in the browser.
 */
using UnityEngine;
using UnityEngine.UI;
public class web_fac : MonoBehaviour {

	public Button fack;

	void Start(){
	

		fack.onClick.AddListener(()=>{
			
			Application.OpenURL("https://www.facebook.com/example.page/");
			
		});

		
	}
	
}
