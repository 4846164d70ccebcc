using System;

namespace DraleNor.Wpf.Extensions.Base;

/// <summary>
/// Base of the view models that the windows take as DataContext.
/// </summary>
public class ViewModelBase
{
  /// <summary>
  /// Raised by CloseView; a window's CloseView(bool) handles it.
  /// </summary>
  public event Action<bool> Close;

  public virtual void ViewLoaded()
  {
  }

  public virtual bool CanClose(object parameter)
  {
    return true;
  }

  public void CloseView(bool result)
  {
    Close?.Invoke(result);
  }
}
