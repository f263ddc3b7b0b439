using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// <para>Toggle Slider. Easly Create ON/OFF SWTOICH</para>
/// <list type="bullet">
/// <item>
/// <description>AddSlider to Any Empty Gameobject</description>
/// </item>
/// <item>
/// <description>setup On/Off Calls</description>
/// </item>
/// </list>
/// </summary>
[RequireComponent(typeof(Slider))]
public class ToggleSlider : MonoBehaviour
{
    /// <summary>
    /// On Turn On eventhandler
    /// </summary>
    public ToggleSliderEvent onTurnOn;
    /// <summary>
    /// On Turn Off eventhandler
    /// </summary>
    public ToggleSliderEvent onTurnOff;


    void Start()
    {
        // The listener is hooked up in Start, so changes made to the slider before Start raise
        // neither event.
        GetComponent<Slider>().onValueChanged.AddListener(OnValueChanged);
    }

    private void OnValueChanged(float value)
    {
        // This runs on every value change, not only when the value crosses the threshold: a drag
        // from 0.6 to 0.7 calls onTurnOn twice. Exactly 0.5 counts as on.
        if (value < 0.5f)
        {
            onTurnOff.Invoke();
        }
        else
        {
            onTurnOn.Invoke();
        }
    }

    /// <summary>
    /// Toggle Slider Event handler
    /// </summary>
    [System.Serializable]
    public class ToggleSliderEvent : UnityEngine.Events.UnityEvent
    {

    }

}
