/*
 * In Start, wires webpag so each click opens a fixed web page in the default browser.
 */
using UnityEngine;
using UnityEngine.UI;
public class web_takhses : MonoBehaviour {

	public Button webpag;

	void Start(){
	

		webpag.onClick.AddListener(()=>{
			
Application.OpenURL("http://www.clinic-store.example/2015/09/blog-post_27.html");
			
		});

		
	}
	
}
