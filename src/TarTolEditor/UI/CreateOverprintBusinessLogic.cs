/*
 * Tracks a fixed set of ink wells, two by default, each filled from a shared list of target
 * colors, and combines the first two wells into one overprint TargetColor. A caller selects a well
 * with SelectInkWell or SelectNextInkWell, then fills it with SetSelectedItem using an index into
 * the list. Once wells 0 and 1 hold colors, the caller calls CreateColorContainer, which builds
 * the overprint and caches it for later GetTargetColor calls.
 */
using System;
using System.Collections;
using ATSIICore;
using ATSIICore.Targets;
using XRite.ColorContainer;

namespace TarTolEditor.UI
{
  public class CreateOverprintBusinessLogic
  {
    private int m_iItemsInMixture;
    /// <summary>
    /// One slot per mixture item; a null slot is an unfilled well.
    /// </summary>
    private TargetColor[] m_arrInkWells;
    /// <summary>
    /// Kept by reference and returned as-is by GetArrIColorContainers, so both share one list.
    /// </summary>
    private ArrayList m_arrTargetColors;
    private int m_iCurrentInkWellIndex;
    private TargetColor m_TargetColor;

    /// <summary>
    /// Throws ArgumentNullException for a null list; all wells start empty with the first well
    /// selected.
    /// </summary>
    protected CreateOverprintBusinessLogic(ArrayList arrTargetColors, int iItemsInMixture)
    {
      if (arrTargetColors == null)
      {
        throw new ArgumentNullException("arrTargetColors");
      }

      m_arrTargetColors = arrTargetColors;
      m_iItemsInMixture = iItemsInMixture;
      m_arrInkWells = new TargetColor[ItemsInMixture];
      m_iCurrentInkWellIndex = 0;
    }

    public CreateOverprintBusinessLogic(ArrayList arrTargetColors)
      : this(arrTargetColors, 2)
    {
    }

    #region ILibraryUserControlMethods

    public virtual bool HasInkWellLabels()
    {
      return false;
    }

    public virtual string[] GetInkWellLabels()
    {
      return null;
    }

    /// <summary>
    /// Returns true when there are zero wells, since the loop then finds no null slot.
    /// </summary>
    public virtual bool AreAllInkWellsFilled()
    {
      for (int i = 0; i < m_arrInkWells.Length; i++)
      {
        if (m_arrInkWells[i] == null)
        {
          return false;
        }
      }

      return true;
    }

    protected TargetColor GetCurrentTargetColor()
    {
      return GetTargetColor(SelectedIndex);
    }

    public virtual IColorContainer GetCurrentColorContainer()
    {
      return GetCurrentTargetColor();
    }

    public virtual void SetSelectedItem(int iIndex)
    {
      // Replaces whatever the selected well held; the list element must be a TargetColor or the
      // cast throws.
      m_arrInkWells[SelectedIndex] = (TargetColor)m_arrTargetColors[iIndex];
    }

    public virtual TargetColor GetTargetColor()
    {
      if (m_TargetColor == null)
      {
        throw new ApplicationException(ResourceBundleTarTolEditor
                   .GetResourceBundleTarTolEditor()
                   .GetString("CreateOverprintBusinessLogic.No TargetColor was loaded"));
      }
      return m_TargetColor;
    }

      #endregion ILibraryUserControlMethods

      public int SelectedIndex
    {
      get
      {
        return m_iCurrentInkWellIndex;
      }
    }

    public virtual ArrayList GetArrIColorContainers()
    {
      return m_arrTargetColors;
    }

    /// <summary>
    /// Stops at the last well instead of wrapping: with two wells, index 0 moves to 1, and index 1
    /// stays at 1.
    /// </summary>
    public virtual void SelectNextInkWell()
    {
      if (SelectedIndex < m_arrInkWells.Length - 1)
      {
        SelectInkWell(SelectedIndex + 1);
      }
    }

    public virtual void SelectInkWell(int inkWellIndex)
    {
      if (inkWellIndex < 0 || inkWellIndex >= ItemsInMixture)
      {
        throw new ArgumentException("inkWellIndex");
      }
      m_iCurrentInkWellIndex = inkWellIndex;
    }

    public virtual int ItemsInMixture
    {
      get { return m_iItemsInMixture; }
    }

    protected virtual TargetColor CreateTargetColor()
    {
      // Reads wells 0 and 1 only, so both must be filled first; any further wells are ignored.
      TargetColor targetColor1 = GetTargetColor(0);
      TargetColor targetColor2 = GetTargetColor(1);
      return TargetColor.CreateOverprint(targetColor1.ColorGroup, targetColor1.ColorName, targetColor1.ColorGroup, 
                 targetColor1.PLVersion, targetColor1.PLGUID, targetColor1.ColorDataList,
                 targetColor2.ColorName, targetColor2.ColorGroup, targetColor2.PLVersion, targetColor2.PLGUID, targetColor2.ColorDataList);
    }

    protected virtual TargetColor GetTargetColor(int iIndex)
    {
      if (iIndex < 0 || iIndex >= ItemsInMixture)
      {
        throw new ArgumentException("inkWellIndex");
      }
      return m_arrInkWells[iIndex];
    }

    public virtual IColorContainer CreateColorContainer()
    {
      this.m_TargetColor = CreateTargetColor();
      return GetTargetColor();
    }
  }
}
