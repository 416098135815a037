/*
 * In Start, wires webpag so each click opens one fixed web page in the system browser.
 */
using UnityEngine;
using UnityEngine.UI;
public class web_sawna : MonoBehaviour {

	public Button webpag;

	void Start(){
	

		webpag.onClick.AddListener(()=>{
			
			Application.OpenURL("http://www.clinic-store.example/2014/08/blog-post_74.html");
			
		});

		
	}
	
}
