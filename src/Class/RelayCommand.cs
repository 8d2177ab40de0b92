/*
 * ICommand implementations that forward Execute and CanExecute to delegates. CanExecuteChanged is
 * wired to CommandManager.RequerySuggested only when a can-execute delegate exists, so WPF
 * requeries such commands on its own input events, while commands without one stay enabled and
 * never subscribe. The generic form casts the command parameter to T.
 */
using System;
using System.Diagnostics;
using System.Windows.Input;

namespace WPF.Class
{
  public class RelayCommand : ICommand
  {
    private readonly Action executeMethod = null;
    private readonly Func<bool> canExecuteMethod = null;

    event EventHandler ICommand.CanExecuteChanged
    {
      add { if (canExecuteMethod != null) CommandManager.RequerySuggested += value; }
      remove { if (canExecuteMethod != null) CommandManager.RequerySuggested -= value; }
    }

    public RelayCommand(Action execute) : this(null, execute) { }

    public RelayCommand(Func<bool> _canExecute, Action _execute)
    {
      // Only the execute delegate is required; a null can-execute delegate means the command is
      // always executable.
      if (_execute == null)
        throw new ArgumentException("execute");

      executeMethod = _execute;
      canExecuteMethod = _canExecute;
    }

    [DebuggerStepThrough]
    bool ICommand.CanExecute(object parameter)
    {
      return (canExecuteMethod == null || canExecuteMethod());
    }

    void ICommand.Execute(object parameter)
    {
      executeMethod();
    }
  }


  public class RelayCommand<T> : ICommand
  {
    private readonly Action<T> executeMethod = null;
    private readonly Func<T, bool> canExecuteMethod = null;

    event EventHandler ICommand.CanExecuteChanged
    {
      add { if (canExecuteMethod != null) CommandManager.RequerySuggested += value; }
      remove { if (canExecuteMethod != null) CommandManager.RequerySuggested -= value; }
    }

    public RelayCommand(Action<T> _executeMethod) : this(null, _executeMethod) { }

    public RelayCommand(Func<T, bool> _canExecuteMethod, Action<T> _executeMethod)
    {
      if (_executeMethod == null)
        throw new ArgumentException("execute");

      canExecuteMethod = _canExecuteMethod;
      executeMethod = _executeMethod;
    }

    [DebuggerStepThrough]
    bool ICommand.CanExecute(object _parameter)
    {
      if (canExecuteMethod != null)
      {
        // (T)_parameter throws InvalidCastException if the bound parameter is not a T; a null
        // parameter passes only for a reference or nullable T.
        return canExecuteMethod((T)_parameter);
      }

      // The constructor rejects a null execute delegate, so this path returns true whenever no
      // can-execute delegate was given.
      if (executeMethod != null)
        return true;

      return false;
    }

    void ICommand.Execute(object _parameter)
    {
      if (executeMethod != null)
        executeMethod((T)_parameter);
    }
  }
}
