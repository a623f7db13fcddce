using System;
using System.Collections.Generic;
using System.Linq;

namespace DALRONO.TORMEREX.Shared.Utility
{
    /// <summary>
    /// Process-wide message hub. A handler is registered under a key (its owner) for a message type,
    /// optionally with a token; a message sent with a token reaches only the handlers registered with
    /// that token, and one sent without a token only those registered without one. Registering the
    /// same key, type and token again replaces the earlier handler.
    /// </summary>
    public class Messenger
    {
        private class Registration
        {
            public object Key;
            public object Token;
            public Type MessageType;
            public Action<object> Action;
        }

        private readonly List<Registration> _registrations = new List<Registration>();
        private readonly object _lock = new object();

        public static Messenger Default { get; } = new Messenger();

        public void Register<T>(object key, Action<T> handler, object topic = null)
        {
            lock (_lock)
            {
                _registrations.RemoveAll(r => Equals(r.Key, key) && Equals(r.Token, topic) && r.MessageType == typeof(T));
                _registrations.Add(new Registration { Key = key, Token = topic, MessageType = typeof(T), Action = m => handler((T)m) });
            }
        }

        public void Register<T>(object recipient, object token, Action<T> action)
        {
            Register(recipient, action, token);
        }

        /// <summary>
        /// Removes the key's handlers: all of them, or with a topic only those registered with it.
        /// </summary>
        public void Unregister(object key, object topic = null)
        {
            lock (_lock)
            {
                _registrations.RemoveAll(r => Equals(r.Key, key) && (topic == null || Equals(r.Token, topic)));
            }
        }

        public void Unregister(string recipient, string token)
        {
            Unregister(recipient, (object)token);
        }

        public void Send<T>(T message, object token = null)
        {
            List<Registration> targets;
            lock (_lock)
            {
                targets = _registrations.Where(r => Equals(r.Token, token) && r.MessageType.IsAssignableFrom(typeof(T))).ToList();
            }
            foreach (var registration in targets)
            {
                registration.Action(message);
            }
        }

        public void Send<T>(T message, string topic)
        {
            Send(message, (object)topic);
        }
    }
}
