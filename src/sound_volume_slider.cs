/*
 * Keeps the global AudioListener volume, two sliders and the PlayerPrefs key sound_vol in step.
 * Start restores a saved volume or defaults to 1. Sound_vol_slider applies and saves each change.
 */
using UnityEngine;
using UnityStandardAssets.Characters.FirstPerson;
using UnityEngine.UI;

public class sound_volume_slider : MonoBehaviour
{
    public Slider sound_Slider_RUS, sound_Slider_ENG;

    void Start()
    {
        if (PlayerPrefs.HasKey("sound_vol"))
        {
            sound_Slider_RUS.GetComponent<Slider>().value = PlayerPrefs.GetFloat("sound_vol");
            sound_Slider_ENG.GetComponent<Slider>().value = PlayerPrefs.GetFloat("sound_vol");

            AudioListener.volume = PlayerPrefs.GetFloat("sound_vol");
        }
        else
        {
            // Unlike the saved branch, this leaves the sliders at their scene values, while 1 is
            // stored for later runs.
            AudioListener.volume = 1;
            PlayerPrefs.SetFloat("sound_vol", 1f);
        }
    }

    public void Sound_vol_slider(float sound_vol)
    {
        AudioListener.volume = sound_vol;
        sound_Slider_RUS.GetComponent<Slider>().value = sound_vol;
        sound_Slider_ENG.GetComponent<Slider>().value = sound_vol;
        PlayerPrefs.SetFloat("sound_vol", sound_vol);
    }
}
