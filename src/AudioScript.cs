/*
 * Plays and stops background audio by calling Play or Stop on each AudioSource under three
 * assigned group objects, including any on the groups themselves. Start begins the campus group,
 * startAmbient plays one group chosen by level number, and stopAmbient stops all three.
 * startAmbient never stops other groups, so without a stopAmbient call first, earlier groups keep
 * playing.
 */
using UnityEngine;

public class AudioScript : MonoBehaviour {
    //create a group of bacg roung audio
    public GameObject outdoorGrp, ebuildingGRP, campusGRP;
    // Use this for initialization
    void Start () {
        
        // Only the campus group plays at load, even though the array is named outdoorAud.
        AudioSource[] outdoorAud = campusGRP.GetComponentsInChildren < AudioSource > ();

        for ( int i = 0 ; i < outdoorAud.Length ; i++ ) {
            outdoorAud[i].Play();
        }
	}
	
	// Update is called once per frame
	void Update () {
		
	}

    /// <summary>
    /// Levels map 3 to outdoor, 4 to the building group and 1 to campus; 2 or any other value plays
    /// nothing.
    /// </summary>
    public void startAmbient( int lvl ) {
        if ( lvl == 3 ) {
            AudioSource[] outdoorAud = outdoorGrp.GetComponentsInChildren < AudioSource > ();

            for ( int i = 0 ; i < outdoorAud.Length ; i++ ) {
                outdoorAud[i].Play();
            }
        } else if ( lvl == 4 ) {
            AudioSource[] eBuildingAud = ebuildingGRP.GetComponentsInChildren < AudioSource > ();

            for ( int i = 0 ; i < eBuildingAud.Length ; i++ ) {
                eBuildingAud[i].Play();
            }

        } else if ( lvl == 1 ) {
            AudioSource[] campusAud = campusGRP.GetComponentsInChildren < AudioSource > ();

            for ( int i = 0 ; i < campusAud.Length ; i++ ) {
                campusAud[i].Play();
            }

        }
        
    }
    public void stopAmbient( ) {

        AudioSource[] outdoorAud = outdoorGrp.GetComponentsInChildren < AudioSource > ();

        for ( int i = 0 ; i < outdoorAud.Length ; i++ ) {
            outdoorAud[i].Stop();
        }

        AudioSource[] eBuildingAud = ebuildingGRP.GetComponentsInChildren < AudioSource > ();

        for ( int i = 0 ; i < eBuildingAud.Length ; i++ ) {
            eBuildingAud[i].Stop();
        }
        AudioSource[] campusAud = campusGRP.GetComponentsInChildren < AudioSource > ();

        for ( int i = 0 ; i < campusAud.Length ; i++ ) {
            campusAud[i].Stop();
        }



    }
}
