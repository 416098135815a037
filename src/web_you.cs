/*
 * In Start, adds a listener to youtebe so a click opens a fixed YouTube channel page in the
 * browser.
 */
using UnityEngine;
using UnityEngine.UI;
public class web_you : MonoBehaviour {

	public Button youtebe;

	void Start(){
	

		youtebe.onClick.AddListener(()=>{
			
Application.OpenURL("https://www.youtube.com/channel/EXAMPLE_CHANNEL_ID");
			
		});

		
	}
	
}
