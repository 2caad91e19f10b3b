// Stand-in for CSLA .NET's BusinessBase<T> and PropertyInfo<T>: only what Car uses.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq.Expressions;

namespace Csla
{
    public class PropertyInfo<T>
    {
        readonly string _name;

        public PropertyInfo(string name)
        {
            _name = name;
        }

        public string Name
        {
            get { return _name; }
        }
    }

    public abstract class BusinessBase<T> : INotifyPropertyChanged
    {
        readonly Dictionary<string, object> _values = new Dictionary<string, object>();

        public event PropertyChangedEventHandler PropertyChanged;

        protected static PropertyInfo<P> RegisterProperty<P>(Expression<Func<T, object>> property)
        {
            var conversion = property.Body as UnaryExpression;
            var member = (MemberExpression)(conversion != null ? conversion.Operand : property.Body);
            return new PropertyInfo<P>(member.Member.Name);
        }

        protected P GetProperty<P>(PropertyInfo<P> property)
        {
            object value;
            return _values.TryGetValue(property.Name, out value) ? (P)value : default(P);
        }

        /// <summary>
        /// Only stores the value and raises PropertyChanged; unlike CSLA, it does not mark the
        /// object dirty or run business rules.
        /// </summary>
        protected void SetProperty<P>(PropertyInfo<P> property, P value)
        {
            if (EqualityComparer<P>.Default.Equals(GetProperty(property), value))
            {
                return;
            }
            _values[property.Name] = value;
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(property.Name));
        }
    }
}
