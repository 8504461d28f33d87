/*
 * Keeps mouse-look sensitivity in step across the static FirstPersonController.NORM_MouseLook_sens
 * field, two sliders and the PlayerPrefs key camera_sens. Start restores a saved value or falls
 * back to 3. CamSens applies a new value to all three and saves it.
 */
using UnityEngine;
using UnityStandardAssets.Characters.FirstPerson;
using UnityEngine.UI;

public class Camera_sensitivity : MonoBehaviour {
    public Slider Control_RUS_pref, Control_ENG_pref;

    // Use this for initialization
    void Start () {
        if (PlayerPrefs.HasKey("camera_sens"))
        {
            FirstPersonController.NORM_MouseLook_sens = PlayerPrefs.GetFloat("camera_sens");
            Control_RUS_pref.GetComponent<Slider>().value = PlayerPrefs.GetFloat("camera_sens");
            Control_ENG_pref.GetComponent<Slider>().value = PlayerPrefs.GetFloat("camera_sens");
        }
        else
        {
            // The default 3 is never written to PlayerPrefs, so the key stays absent until CamSens
            // runs.
            FirstPersonController.NORM_MouseLook_sens = 3f;
            Control_RUS_pref.GetComponent<Slider>().value = 3f;
            Control_ENG_pref.GetComponent<Slider>().value = 3f;
        }
    }

    public void CamSens(float cam_sens)
    {
        FirstPersonController.NORM_MouseLook_sens = cam_sens;
        Control_RUS_pref.GetComponent<Slider>().value = cam_sens;
        Control_ENG_pref.GetComponent<Slider>().value = cam_sens;
        PlayerPrefs.SetFloat("camera_sens", cam_sens);
    }
}
