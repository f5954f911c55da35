/*
 * Shows two scalable list boxes, libraries above and targets below, and reports a click on either
 * as a list index through SelectedLibraryIndexChanged or SelectedIndexChanged. Each reload runs
 * inside SynchronizedInvokeHelper.ExecuteOnCreateThread and rebuilds both the visible list and a
 * parallel ListBoxItem list. The click handlers look up the clicked item in that parallel list to
 * get its index. A reload can also preselect an item and raise the matching event as if it had
 * been clicked.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using ATSIICore;
using XRite.Containers;
using XRite.UI.TigerStudio.ListBox;
using XRite.Utility;

namespace TarTolEditor.UI
{
  public class PnlTarTolLibrary : XRite.UI.Scalable.Control.ScalablePanel, LibraryUI.ILibraryUserControl
  {
    #region Data

    private XRite.UI.TigerStudio.ListBox.ScalableListBox _lstBoxLibrary;
    private XRite.UI.TigerStudio.ListBox.ScalableListBox _lstBoxTargets;
    /// <summary>
    /// Mirrors the box contents in order, so IndexOf on a clicked item gives its position, or -1
    /// for an item not in the list.
    /// </summary>
    private readonly IList<ListBoxItem> _listBoxLibraryItems = new List<ListBoxItem>();
    private readonly IList<ListBoxItem> _listBoxTargetItems = new List<ListBoxItem>();
    public delegate void LibrarySelectedEventHandler(int index);
    public event Action<Int32> SelectedIndexChanged;
    public event Action<Int32> SelectedLibraryIndexChanged;
    #endregion Data

    #region Method

    public PnlTarTolLibrary()
    {
        InitializeComponent();

        // Runs after InitializeComponent so these fixed sizes override the ones applied from
        // resources.
        FixJapaneseLayout();
    }

    private void FixJapaneseLayout()
    {
        Size = new Size(686, 816);

        // Leaves 20-pixel margins: the library box spans y 20 to 348 and the targets box 368 to
        // 796 in a panel 816 high, and 20 + 646 leaves 20 of the 686 width.
        _lstBoxLibrary.Size = new Size(646, 328);
        _lstBoxTargets.Size = new Size(646, 428);

        _lstBoxLibrary.Location = new Point(20, 20);
        _lstBoxTargets.Location = new Point(20, 368);
    }

    private void InitializeComponent()
    {
        System.ComponentModel.ComponentResourceManager resources =
            new System.ComponentModel.ComponentResourceManager(typeof(PnlTarTolLibrary));
        this._lstBoxLibrary = new XRite.UI.TigerStudio.ListBox.ScalableListBox();
        this._lstBoxTargets = new XRite.UI.TigerStudio.ListBox.ScalableListBox();
        base.SuspendLayout();
        // 
        // _lstBoxLibrary
        // 
        resources.ApplyResources(this._lstBoxLibrary, "_lstBoxLibrary");
        this._lstBoxLibrary.BackColor = System.Drawing.Color.FromArgb(
            ((int)(((byte)(242)))),
            ((int)(((byte)(242)))),
            ((int)(((byte)(242)))));
        this._lstBoxLibrary.BackGroundImageSelected = null;
        this._lstBoxLibrary.BackGroundImageUnSelected = null;
        this._lstBoxLibrary.Name = "_lstBoxLibrary";
        this._lstBoxLibrary.Selected = false;
        this._lstBoxLibrary.ListBoxItemClicked +=
            new System.Action<XRite.UI.TigerStudio.ListBox.ListBoxItem>(this.ListboxLibraryItemSelected);
        // 
        // _lstBoxTargets
        // 
        resources.ApplyResources(this._lstBoxTargets, "_lstBoxTargets");
        this._lstBoxTargets.BackColor = System.Drawing.Color.FromArgb(
            ((int)(((byte)(242)))),
            ((int)(((byte)(242)))),
            ((int)(((byte)(242)))));
        this._lstBoxTargets.BackGroundImageSelected = null;
        this._lstBoxTargets.BackGroundImageUnSelected = null;
        this._lstBoxTargets.Name = "_lstBoxTargets";
        this._lstBoxTargets.Selected = false;
        this._lstBoxTargets.ListBoxItemClicked +=
            new System.Action<XRite.UI.TigerStudio.ListBox.ListBoxItem>(this.ListboxTargetItemSelected);
       //
        // PnlTarTolLibrary
        //
        this.AutoScaleMode = AutoScaleMode.None;
        this.BackColor = Color.White;
        this.Controls.Add(this._lstBoxTargets);
        this.Controls.Add(this._lstBoxLibrary);
        this.Name = "PnlTarTolLibrary";
        resources.ApplyResources(this, "$this");
        base.ResumeLayout(false);
    }

    public virtual void ReloadLibrarySelectionList(List<TemplateColorGroup> list)
    {
        ReloadLibrarySelectionList(list, 0);
    }

    public virtual void ReloadLibrarySelectionList(List<TemplateColorGroup> list, int iIndexToSelect)
    {
        SynchronizedInvokeHelper.ExecuteOnCreateThread(this, () =>
        {
            _listBoxLibraryItems.Clear();
            _lstBoxLibrary.ClearItems();

            foreach (var colorGroup in list)
            {
                var libraryContainer = new LibraryContainer
                {
                    Name = colorGroup.Name,
                    IsRealPantoneLive = colorGroup.PLExpiration != null,
                    IsPantoneLiveExpired = colorGroup.PLExpiration != null && colorGroup.PLExpiration < DateTime.Now,
                    IsPantoneLiveDeleted = colorGroup.PLStatus == 3,
                    IsPantoneLiveDeprecated = colorGroup.PLStatus == 2,
                    PLExpiration = colorGroup.PLExpiration
                };

                var item = new ListBoxItem(libraryContainer);
                _listBoxLibraryItems.Add(item);
                _lstBoxLibrary.AddItem(item);
            }
            // An index of -1, or one at or past the end, loads the list with nothing selected and
            // raises no event.
            if (iIndexToSelect > -1 && iIndexToSelect < list.Count)
            {
                _listBoxLibraryItems[iIndexToSelect].Selected = true;
                // Calling the click handler directly makes subscribers see the preselected index
                // just as they would for a click.
                ListboxLibraryItemSelected(_listBoxLibraryItems[iIndexToSelect]);
            }

            _lstBoxLibrary.Refresh();
        });
    }

    public virtual void ReloadSelectionList(ArrayList list, int iIndexToSelect)
    {
      SynchronizedInvokeHelper.ExecuteOnCreateThread(this, () =>
      {
        ClearSelectionList();

        _listBoxTargetItems.Clear();
        _lstBoxTargets.ClearItems();
        foreach (var item in list)
        {
          _listBoxTargetItems.Add(new ListBoxItem(item as ITargetColorContainer));
        }
        _lstBoxTargets.AddItems(_listBoxTargetItems);
        if (iIndexToSelect > -1 && iIndexToSelect < list.Count)
        {
          _listBoxTargetItems[iIndexToSelect].Selected = true;
          ListboxTargetItemSelected(_listBoxTargetItems[iIndexToSelect]);
        }

        _lstBoxTargets.Refresh();
      });
    }

    public string Title
    {
      // Assigned values are discarded.
      set { }
    }

    public virtual void ClearSelectionList()
    {
      _listBoxTargetItems.Clear();
      _lstBoxTargets.ClearItems();
    }

    private void ListboxLibraryItemSelected(ListBoxItem selectedItem)
    {
        var listBoxIndex = _listBoxLibraryItems.IndexOf(selectedItem);
        SelectedLibraryIndexChanged?.Invoke(listBoxIndex);
    }

    private void ListboxTargetItemSelected(ListBoxItem selectedItem)
    {
        var listBoxIndex = _listBoxTargetItems.IndexOf(selectedItem);
        SelectedIndexChanged?.Invoke(listBoxIndex);
    }
    #endregion Method
  }
}
