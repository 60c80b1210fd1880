// Plain stand-in for Unity's UI.

namespace UnityEngine.UI;

/// <summary>
/// The value is clamped to a fixed 0 to 1 range, unlike Unity's Slider, which uses minValue and
/// maxValue.
/// </summary>
public class Slider
{
    public SliderEvent onValueChanged = new();

    public float value
    {
        get;
        set
        {
            value = Math.Clamp(value, 0, 1);
            if (value != field)
            {
                field = value;
                onValueChanged.ForEach(call => call(value));
            }
        }
    }
}

public class SliderEvent : List<Action<float>>
{
    public void AddListener(Action<float> call) => Add(call);
}
