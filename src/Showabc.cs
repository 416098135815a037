/*
 * Shows or hides the overley object through openmune and closemune, and logs a message when
 * opening.
 */
using UnityEngine;

public class Showabc : MonoBehaviour {



    public GameObject overley;

    public void  openmune(){


        Debug.Log ("norritix");

        overley.SetActive (true);
    }

    public void closemune(){

        overley.SetActive (false);



    }

}
