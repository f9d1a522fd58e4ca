using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// Toggles a door between open and closed on each call, playing the matching clip and sound; starts
/// closed.
/// </summary>
public class OpenDoor : MonoBehaviour
{
    public Animation door;
    public AudioSource openSound;
    public AudioSource closeSound;

    bool isOpen;

    // Start is called before the first frame update
    void Start()
    {
        isOpen = false;
    }

    // Update is called once per frame
    void Update()
    {

    }

    public void animateDoor()
    {
        // Flag flips before the clip finishes, so repeated calls mid-animation reverse direction
        // immediately.
        if (isOpen)
        {
            door.Play("Close");
            isOpen = false;

            closeSound.Play();
        }
        else
        {
            door.Play("Open");
            isOpen = true;

            openSound.Play();
        }
    }
}
