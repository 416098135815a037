/*
 * In Start, adds a listener to webpag so each click opens one fixed web page through
 * Application.OpenURL.
 */
using UnityEngine;
using UnityEngine.UI;
public class web_cavition : MonoBehaviour {

	public Button webpag;

	void Start(){
	

		webpag.onClick.AddListener(()=>{
			
Application.OpenURL("http://www.clinic-store.example/2015/09/blog-post_1.html");
			
		});

		
	}
	
}
