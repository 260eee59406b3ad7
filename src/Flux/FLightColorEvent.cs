/*
 * Drives the owning object's Light color with a color tween (white to red by default). It saves
 * the light's color when the event triggers and puts it back on stop.
 */
using UnityEngine;
using XLua;


namespace Flux
{
    [FEvent("Light/Color")]
    [Hotfix]
    public class FLightColorEvent : FTweenEvent<FTweenColor>
    {
        private Light _light;
        private Color _startColor;

        protected override void OnInit()
        {
            _light = Owner.GetComponent<Light>();
        }

        protected override void SetDefaultValues()
        {
            _tween = new FTweenColor(Color.white, Color.red);
        }

        protected override void OnTrigger(float timeSinceTrigger)
        {
            _startColor = _light.color;
        }

        protected override void ApplyProperty(float t)
        {
            _light.color = _tween.GetValue(t);
        }

        protected override void OnStop()
        {
            // Undoes the tween by restoring the color captured in OnTrigger. A stop before any
            // trigger writes the field's default color.
            _light.color = _startColor;
        }
    }
}
