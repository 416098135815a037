/*
 * In Start, registers a listener on the web button so a click opens a fixed site home page.
 */
using UnityEngine;
using UnityEngine.UI;
public class web_sit : MonoBehaviour {

	public Button web;

	void Start(){
	

		this.web.onClick.AddListener(()=>{
			
Application.OpenURL("http://www.clinic-store.example/");
			
		});

		
	}
	
}
