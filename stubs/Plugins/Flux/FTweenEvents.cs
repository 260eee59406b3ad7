// Stand-in for Flux's tweening events: a renderer property, or a variable of a component on the owner, carried from the tween's start to its end over the event.
using System.Reflection;
using UnityEngine;

namespace Flux
{
	public abstract class FRendererEvent : FEvent
	{
		[SerializeField]
		private string _property;

		protected MaterialPropertyBlock _matPropertyBlock;

		public string PropertyName { get { return _property; } set { _property = value; } }

		protected abstract void ApplyProperty(float t);

		protected override void OnInit()
		{
			FRendererTrack track = Track as FRendererTrack;
			_matPropertyBlock = track != null ? track.PropertyBlock : new MaterialPropertyBlock();
		}

		protected override void OnTrigger(float timeSinceTrigger) { OnUpdateEvent(timeSinceTrigger); }
		protected override void OnUpdateEvent(float timeSinceTrigger) { ApplyProperty(timeSinceTrigger / LengthTime); }
		protected override void OnFinish() { ApplyProperty(1f); }
	}

	// The variable is named by its component's type and its field or property name.
	public abstract class FTweenVariableEvent<T> : FEvent where T : FTweenBase
	{
		[SerializeField]
		protected T _tween;
		[SerializeField]
		private string _componentType;
		[SerializeField]
		private string _variableName;

		private Component _component;

		protected abstract object GetValueAt(float t);

		protected override void OnInit()
		{
			_component = Owner == null || string.IsNullOrEmpty(_componentType) ? null : Owner.gameObject.GetComponent(_componentType);
		}

		protected override void OnTrigger(float timeSinceTrigger) { OnUpdateEvent(timeSinceTrigger); }
		protected override void OnUpdateEvent(float timeSinceTrigger) { SetValue(timeSinceTrigger / LengthTime); }
		protected override void OnFinish() { SetValue(1f); }
		protected override void OnStop() { SetValue(0f); }

		void SetValue(float t)
		{
			if (_component == null) return;
			const BindingFlags flags = BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic;
			FieldInfo field = _component.GetType().GetField(_variableName, flags);
			if (field != null) { field.SetValue(_component, GetValueAt(t)); return; }
			PropertyInfo property = _component.GetType().GetProperty(_variableName, flags);
			if (property != null) property.SetValue(_component, GetValueAt(t));
		}
	}
}
