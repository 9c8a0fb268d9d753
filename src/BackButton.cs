using UnityEngine;

public class BackButton : MonoBehaviour {   
    
    void OnGUI()
    {
        if (GUI.Button(new Rect(130, 10, 100, 50), "Back"))
        {
            // Loading a level does not reset static fields, so counters keep their values.
            Application.LoadLevel("ConfDALDARA_01");
        }
    }

    
	// Use this for initialization
	void Start () {
	   
	}
	
	// Update is called once per frame
	void Update () {
	
	}
}
