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
			// The index is looked up when the item changes, so it stays current after removals and
			// inserts. Handlers are never detached, but a removed item is not found and raises nothing.
			item.PropertyChanged += (self, arg) =>
			{
				int index = this.IndexOf((T)self);
				if (0 <= index)
					this.OnCollectionChanged(
						new NotifyCollectionChangedEventArgs(NotifyCollectionChangedAction.Replace, self, null, index));
			};

			base.Add(item);
		}

		public void AddRange(IEnumerable<T> items)
		{
			foreach (var item in items)
				Add(item);
		}
	}
}
