/*
 * Implements WPF ICommand twice, once without a parameter and once typed by T. Each command runs a
 * multicast delegate of actions and is enabled only when every condition in its list returns true.
 * Conditions and actions come through the constructors or through chainable methods that return
 * the same instance.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Input;
using DorreVia.Properties;
using RGBKeyboardBacklitSettingsUtility.Model;

namespace RGBKeyboardBacklitSettingsUtility.Model
{
    public class DelegateCommand : ICommand {
        /// <summary>
        /// Handlers are attached to CommandManager.RequerySuggested, so WPF decides when bound
        /// controls recheck CanExecute, and the command never raises this event itself.
        /// </summary>
        public event EventHandler CanExecuteChanged { add { CommandManager.RequerySuggested += value; } remove { CommandManager.RequerySuggested -= value; } }

        private Action _subscribers;
        private List<Func<bool>> _canExecuteSubscribe; 


        public DelegateCommand() {
            _subscribers = null;
            _canExecuteSubscribe = new List<Func<bool>>();
        }

        public DelegateCommand(Func<bool> canExecuteSubscribe) : this() {
            _canExecuteSubscribe.Add(canExecuteSubscribe);
        }

        public DelegateCommand(Action subscriber,  Func<bool> canExecuteSubscribe) : this(canExecuteSubscribe){
            _subscribers += subscriber;
        }


        public DelegateCommand AddConditions(in Func<bool> condition) {
            _canExecuteSubscribe.Add(condition);
            return this;
        }

        public DelegateCommand Subscribe(in Action subscribe) {
            _subscribers += subscribe;
            return this;
        }
        
        public bool CanExecute(object parameter) {
            // All returns true for an empty list, so a command built with the parameterless
            // constructor can always execute.
            return _canExecuteSubscribe.All(condition => condition());
        }

        public void Execute(object parameter) {
            // With no subscribed actions the delegate is null and nothing runs.
            _subscribers?.Invoke();
        }

    }


    public class DelegateCommand<T> : ICommand{
        public event EventHandler CanExecuteChanged { add { CommandManager.RequerySuggested += value; } remove { CommandManager.RequerySuggested -= value; } }


        private Action<T> _subscribers;
        private List<Func<T, bool>> _canExecuteSubscribe; 


        public DelegateCommand() {
            _subscribers = null;
            _canExecuteSubscribe = new List<Func<T, bool>>();
        }

        public DelegateCommand(Func<T, bool> canExecuteSubscribe) : this() {
            _canExecuteSubscribe.Add(canExecuteSubscribe);
        }

        public DelegateCommand(Action<T> subscriber, Func<T, bool> canExecuteSubscribe) : this(canExecuteSubscribe) {
            _subscribers += subscriber;
        }


        public DelegateCommand<T> AddConditions(in Func<T, bool> condition) {
            _canExecuteSubscribe.Add(condition);
            return this;
        }

        public DelegateCommand<T> Subscribe(in Action<T> subscribe) {
            _subscribers += subscribe;
            return this;
        }
        
        public bool CanExecute(object parameter) {
            // A parameter that is not a T, including null, disables the command before any
            // condition runs.
            if ( !(parameter is T) ) return false;

            return _canExecuteSubscribe.All(condition => condition((T)parameter));
        }

        public void Execute(object parameter) {
            // The cast has no type check, so a parameter of another type throws
            // InvalidCastException here.
            var value = (T)parameter;
            _subscribers?.Invoke(value);
        }
    }
}
