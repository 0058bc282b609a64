/*
 * Keeps one shared list of state names, plus a current state and its parameter, all reached
 * through Current. AddState adds each name only once and raises OnStateAdded only for new names.
 * SetCurrentState stores the state and the parameter together, without checking that the state was
 * ever added.
 */
using System;
using System.Collections.Generic;

namespace TordeTix.SDK.UIComposition
{
    public class StateProvider
    {
        private static readonly StateProvider _current = new StateProvider();

        private readonly List<string> _states = new List<string>();

        public static StateProvider Current
        {
            get { return _current; }
        }

        public event Action<StateProvider, string> OnStateAdded;

        public string CurrentState { get; private set; }

        public object CurrentParameter { get; private set; }

        public void AddState(string state)
        {
            // A duplicate returns here, before the event, so subscribers hear of each name once.
            if (HasState(state)) return;

            _states.Add(state);
            if (OnStateAdded != null)
                OnStateAdded(this, state);
        }

        public bool HasState(string state)
        {
            return _states.Contains(state);
        }

        public void SetCurrentState(string state, object parameter)
        {
            CurrentState = state;
            CurrentParameter = parameter;
        }
    }
}
