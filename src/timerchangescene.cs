/*
 * Waits timetowait scaled seconds after the scene starts, then loads the level named leveltoload.
 */
using UnityEngine;
using System.Collections;



public class timerchangescene : MonoBehaviour{

public float timetowait;
public string leveltoload;

    IEnumerator Start () {
    yield return new WaitForSeconds(timetowait);  
    Application.LoadLevel(leveltoload);
	
    }
    
    void Update(){
    	}
    }
