/*
 * Builds a small scene by hand: a controller tagged Player, a camera menu, a sound menu and a
 * trigger, each on its own GameObject. The menus get four new sliders, then the menus and the
 * trigger are sent Start. Main prints the starting slider values, can apply a sensitivity and
 * volume from the arguments, and sends a visitor through the trigger. It then shows the
 * controller's enabled state right away and again after the trigger's delay.
 */
using UnityEngine;
using UnityEngine.UI;
using UnityStandardAssets.Characters.FirstPerson;

// The start: builds the scene and sends each script its Start.
public class Scene
{
    public FirstPersonController controller = new GameObject("PLAYER") { tag = "Player" }.AddComponent<FirstPersonController>();
    public Camera_sensitivity camera = new GameObject("camera menu").AddComponent<Camera_sensitivity>();
    public sound_volume_slider sound = new GameObject("sound menu").AddComponent<sound_volume_slider>();
    public blocked_mouse_On_Trig trigger = new GameObject("trigger").AddComponent<blocked_mouse_On_Trig>();

    public Scene()
    {
        // The sliders are set before any Start is sent, so each Start already finds them assigned.
        camera.Control_RUS_pref = NewSlider();
        camera.Control_ENG_pref = NewSlider();
        sound.sound_Slider_RUS = NewSlider();
        sound.sound_Slider_ENG = NewSlider();
        camera.SendMessage("Start");
        sound.SendMessage("Start");
        trigger.SendMessage("Start");
    }

    static Slider NewSlider() => new GameObject("slider").AddComponent<Slider>();

    /// <summary>
    /// The visitor carries the given tag and a Collider, and that Collider is what OnTriggerEnter
    /// receives.
    /// </summary>
    public void Enter(string tag) =>
        trigger.SendMessage("OnTriggerEnter", new GameObject("visitor") { tag = tag }.AddComponent<Collider>());

    public static void Main(string[] args)
    {
        var scene = new Scene();
        Console.WriteLine($"camera sliders {scene.camera.Control_RUS_pref.value}, {scene.camera.Control_ENG_pref.value}");
        Console.WriteLine($"volume sliders {scene.sound.sound_Slider_RUS.value}, {scene.sound.sound_Slider_ENG.value}");
        if (args.Length >= 2)
        {
            // float.Parse throws on a non-numeric argument.
            scene.camera.CamSens(float.Parse(args[0]));
            scene.sound.Sound_vol_slider(float.Parse(args[1]));
            Console.WriteLine($"sensitivity {FirstPersonController.NORM_MouseLook_sens}, volume {AudioListener.volume}");
        }
        scene.Enter(args.Length > 2 ? args[2] : "Player");
        Console.WriteLine($"controller enabled: {scene.controller.enabled}");
        // Waits out the trigger's delay plus a 500 ms margin, so an unblocked of 0.2 gives 700 ms.
        Thread.Sleep((int)(scene.trigger.unblocked * 1000) + 500);
        Console.WriteLine($"{scene.trigger.unblocked} s later: {scene.controller.enabled}");
    }
}
