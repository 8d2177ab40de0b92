/*
 * Base class for objects that notify WPF bindings of property changes. SetProperty assigns a
 * backing field and raises PropertyChanged with the caller's member name, but only when the value
 * differs. The expression overload gets the name through PropertySupport.
 */
using System;
using System.ComponentModel;
using System.Diagnostics;
using System.Linq.Expressions;
using System.Runtime.CompilerServices;

namespace WPF.Class
{
  [Serializable]
  public abstract class ObservableObject : INotifyPropertyChanged
  {
    protected virtual void SetProperty<T>(ref T _member, T _val,
                                          [CallerMemberName] string _propertyName = null)
    {
      // Equals uses the type's own equality, so setting an equal value raises nothing.
      if (!Equals(_member, _val))
      {
        _member = _val;
        RaisePropertyChanged(_propertyName);
      }
    }

    protected virtual void OnPropertyChanged(PropertyChangedEventArgs _e)
    {
      PropertyChanged?.Invoke(this, _e);
    }

    protected void RaisePropertyChanged(string _propertyName)
    {
      OnPropertyChanged(new PropertyChangedEventArgs(_propertyName));
    }

    protected void RaisePropertyChanged<T>(Expression<Func<T>> _propertyExpression)
    {
      RaisePropertyChanged(PropertySupport.ExtractPropertyName(_propertyExpression));
    }

    /// <summary>
    /// The event's backing field is left out of serialization, so subscribers are not serialized
    /// with the object.
    /// </summary>
    [field: NonSerialized]
    public event PropertyChangedEventHandler PropertyChanged;

    [Conditional("DEBUG")]
    [DebuggerStepThrough]
    public void VerifyPropertyName(string _propertyName)
    {
      if (TypeDescriptor.GetProperties(this)[_propertyName] == null)
      {
        Debug.Fail("invalid property name: " + _propertyName);
      }
    }
  }
}
