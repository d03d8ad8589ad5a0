using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Collections.Specialized;

namespace RGBKeyboardBacklitSettingsUtility.Model
{
	public class NotifiableCollection<T> : ObservableCollection<T> where T : INotifyPropertyChanged
	{
		public void Add(T item)
		{
			// The index is captured at add time, so removing or inserting items later makes the
			// reported Replace index stale.
			int count = this.Count;
			// Handlers are never detached, so a removed item still raises collection changes.
			item.PropertyChanged += (self, arg) => 
				this.OnCollectionChanged(
					new NotifyCollectionChangedEventArgs(NotifyCollectionChangedAction.Replace, self, null, count));

			base.Add(item);
		}

		public void AddRange(IEnumerable<T> items)
		{
			foreach (var item in items)
				Add(item);
		}
	}
}
