/*
 * Public menu actions: load a scene by name, quit the application, or flip an Animator's
 * isDisplayed bool to show or hide a panel.
 */
using UnityEngine;

public class MenuManager : MonoBehaviour {

    public void GoTo(string scene)
    {
		
        Application.LoadLevel(scene);
      
    }

    public void Quit()
    {
        Application.Quit();
    }

    public void ToggleVisible(Animator anim)
    {
        // Reads the current flag and writes its opposite, so each call toggles. The Animator needs
        // a bool parameter named isDisplayed.
        if (anim.GetBool("isDisplayed"))
        {
            anim.SetBool("isDisplayed", false);
            
        }else
        {
            anim.SetBool("isDisplayed", true);
           
        }
            
    }


	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
	
	}
}
