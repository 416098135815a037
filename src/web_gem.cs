/*
 * In Start, adds a listener to webpag that opens one fixed article page through
 * Application.OpenURL on click.
 */
using UnityEngine;
using UnityEngine.UI;
public class web_gem : MonoBehaviour {

	public Button webpag;

	void Start(){
	

		webpag.onClick.AddListener(()=>{
			
			Application.OpenURL("http://www.clinic-store.example/2015/02/Orobtrak.html");
			
		});

		
	}
	
}
