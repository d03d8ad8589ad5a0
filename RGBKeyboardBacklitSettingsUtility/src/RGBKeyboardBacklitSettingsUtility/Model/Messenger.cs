/*
 * Hands out one shared ExpandoObject through two getters that check the immediate caller's
 * declaring type. Send requires its full name to contain "ViewModel" and Received requires
 * "Behavior", and any other caller gets MissingMethodException.
 */
using System;
using System.Diagnostics;
using System.Dynamic;
using System.Linq;
using System.Windows;

namespace RGBKeyboardBacklitSettingsUtility.Model
{
	public static class Messenger
	{
		static readonly string _kAllowToAddReceivedClass = "Behavior";
		static readonly string _kAllowCallingClass = "ViewModel";

		static dynamic _self = new ExpandoObject();

		public static dynamic Send
		{
			get 
			{
				if (!new StackFrame(1).GetMethod()
						.ReflectedType.FullName.Contains(_kAllowCallingClass))
					throw new MissingMethodException(_kAllowCallingClass + " 以外のクラスからの呼び出しは無効です.");
				return _self;
			}
		}

		public static dynamic Received
		{
			get 
			{ 
				if (!new StackFrame(1).GetMethod()
						.ReflectedType.FullName.Contains(_kAllowToAddReceivedClass))
					throw new MissingMethodException(_kAllowToAddReceivedClass + " 以外のクラスからの設定追加は無効です.");
				return _self; 
			}
		}

		static Messenger()
		{
			// Calling Send.CallExitWith(message) shows the message in a box and then shuts down
			// the current WPF application.
			_self.CallExitWith = new Action<string>(message =>
			{
				MessageBox.Show(message);
				Application.Current.Shutdown();
			});
		}
	}
}
