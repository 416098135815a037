/*
 * In Start, registers a click listener on webpag that opens a fixed web address in the system
 * browser.
 */
using UnityEngine;
using UnityEngine.UI;
public class web : MonoBehaviour {

	public Button webpag;

	void Start(){
	

		webpag.onClick.AddListener(()=>{
			
Application.OpenURL("http://www.partner-site.example");
			
		});

		
	}
	
}
