/*
 * Component with empty Start and Update, so attaching it changes nothing.
 */
using UnityEngine;

public class GridTables : MonoBehaviour {
	void Start () {
	}
	
	void Update () {
	}
}
