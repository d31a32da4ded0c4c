// A stand-in for Telerik UI for WPF's RadTreeView, which no registry here serves: only what DragDrop uses.
using System;
using System.Collections.ObjectModel;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.Windows.Markup;

[assembly: XmlnsDefinition("http://schemas.telerik.com/2008/xaml/presentation", "Telerik.Windows.Controls")]

namespace Telerik.Windows.Controls
{
  /// <summary>
  /// A tree whose selected item can be dragged onto another tree.
  /// </summary>
  public class RadTreeView : TreeView
  {
    public event EventHandler<RadTreeViewDragEventArgs> PreviewDragStarted;

    public bool IsDragDropEnabled
    {
      get { return this.AllowDrop; }
      set { this.AllowDrop = value; }
    }

    protected override void OnPreviewMouseMove(MouseEventArgs e)
    {
      base.OnPreviewMouseMove(e);
      object item = this.SelectedItem;
      if (this.IsDragDropEnabled && e.LeftButton == MouseButtonState.Pressed && item != null)
      {
        RadTreeViewDragEventArgs args = new RadTreeViewDragEventArgs();
        args.DraggedItems.Add(item);
        this.PreviewDragStarted?.Invoke(this, args);
        if (!args.Handled)
        {
          DragDrop.DoDragDrop(this, item, DragDropEffects.Copy);
        }
      }
    }

    protected override void OnDrop(DragEventArgs e)
    {
      base.OnDrop(e);
      if (this.ItemsSource == null)
      {
        this.Items.Add(e.Data.GetData(e.Data.GetFormats()[0]));
      }
    }
  }

  /// <summary>
  /// The items of a starting drag; a handler sets Handled to stop it.
  /// </summary>
  public class RadTreeViewDragEventArgs : EventArgs
  {
    public Collection<object> DraggedItems { get; } = new Collection<object>();
    public bool Handled { get; set; }
  }
}
