/*
 * Component that calls CreateGrid once from Start and does no per-frame work.
 */
using UnityEngine;

public class GridScript : MonoBehaviour
{    
	void Start () {
        CreateGrid();
	}

    void CreateGrid()
    {
        
    }
    	
	void Update () {
	
	}
}
