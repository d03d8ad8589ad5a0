/*
 * Wraps a single value and raises PropertyChanged, named "Value", whenever the setter stores a new
 * value.
 */
using System;
using System.ComponentModel;
using DorreVia.Properties;
using RGBKeyboardBacklitSettingsUtility.Model;

namespace RGBKeyboardBacklitSettingsUtility.Model
{
	public class NotifiableProperty<T> : INotifyPropertyChanged
	{
		private T _value;

		public T Value
		{
			get => this._value;
			set
			{
				// Null and equal values are ignored, so once set, the value cannot go back to
				// null, and an unchanged assignment raises no event.
				if (value == null || value.Equals(this._value)) return;

                this._value = value;
				this.OnProertyChanged("Value");
			}
		}

		public event PropertyChangedEventHandler PropertyChanged;

		public NotifiableProperty()
		{
			this._value = default;
		}

		public NotifiableProperty(T value)
		{
			this.Value = value;
		}

		private void OnProertyChanged(string propname)
		{
			PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propname));
		}
	}
}
