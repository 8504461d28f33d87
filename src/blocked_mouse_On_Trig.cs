/*
 * Turns off the player's first-person controller when an object tagged Player enters this trigger,
 * then turns it back on after unblocked seconds.
 */
using UnityEngine;
using UnityStandardAssets.Characters.FirstPerson;

public class blocked_mouse_On_Trig : MonoBehaviour {
    GameObject _PLAYER;


    bool _fixedTarget;
    public float unblocked = 6f;
    public void Start()
    {
        _PLAYER = GameObject.Find("PLAYER");
    }



    void OnTriggerEnter(Collider hit)
    {
        if (hit.gameObject.tag == "Player")
        {
            _PLAYER.GetComponent<FirstPersonController>().enabled = false;

            //invoke
            Invoke("DestroyTrigger", unblocked);

        }
    }

    /// <summary>
    /// This only turns the controller back on; the trigger object itself remains.
    /// </summary>
    void DestroyTrigger()
    {
        _PLAYER.GetComponent<FirstPersonController>().enabled = true;
    }

}
