/*
 * In Start, registers a listener on twetar so a click opens a fixed Twitter account page.
 */
using UnityEngine;
using UnityEngine.UI;
public class web_twater : MonoBehaviour {

	public Button twetar;

	void Start(){
	

		twetar.onClick.AddListener(()=>{
			
Application.OpenURL("https://twitter.com/example_account");
			
		});

		
	}
	
}
