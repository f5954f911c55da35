using System;
using System.Collections;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using XRite.ColorEnumerations;
using XRite.UI;
using ATSIICore.ColorLibrary;
using ATSIICore.DefaultSettings;
using TarTolEditor.Targets;
using ATSIICore.Library.Model;
using XRite.Localization;
using ATSIICore.ATSIINamers;
using ATSIICore.Targets;
using XRite.Utility;
using XRite.Utility.Application;
using ATSIICore;
using ATSIICore.Data;
using ATSIICore.Utility;

namespace TarTolEditor.Data
{
    /// <summary>
    /// This holds all methods necessary for TarTol to keep track of and update
    /// targets in the color library
    /// </summary>
    public class LibraryModelTarTol : LibraryModel
    {
        /// <summary>
        /// This is the data source used to get and set information about the target color table
        /// </summary>
        private readonly ColorDataSource m_ColorDataSource;

        /// <summary>
        /// This is the data source used to get and set information about the targets
        /// </summary>
        private readonly ITargetDataSource m_TargetDataSource;

        /// <summary>
        /// This is the data source used to get a listing of color names
        /// </summary>
        private readonly IDefaultSettingsDataSource m_DefaultSettingsDataSource;

        /// <summary>
        /// The list of TargetColorNames
        /// </summary>
        private readonly ArrayList m_arrTargetColors;

        /// <summary>
        /// A listing of the solid Target Color Names
        /// </summary>
        private readonly ArrayList m_arrSolidTargetColors;

        /// <summary>
        /// the listing of the TargetColorGroupNames
        /// </summary>
        private List<TemplateColorGroup> _targetColorGroups;

        /// <summary>
        /// This is the currently selected library index
        /// </summary>
        private int m_iSelectedLibraryIndex;

        /// <summary>
        /// This is the Illuminant / Observer pair for this library
        /// </summary>
        private readonly EIllumObs m_eIllumObs;

        /// <summary>
        /// This is the Density Status for this library
        /// </summary>
        private readonly EDensityStatus m_eDensityStatus;

        /// <summary>
        /// This serializes the targets
        /// </summary>
        private readonly ITargetSerializer<Target, ATSIICore.LegacyImport.Target> m_targetSerializer;

        /// <summary>
        /// Builds the default ink, paper, overprint and gray balance values handed out below.
        /// </summary>
        private readonly DefaultTargetGenerator _defaultTargetGenerator;

        /// <summary>
        /// Palette OIDs the user is subscribed to. ReloadColorGroups hides any group whose
        /// PLPaletteOID is not in this list.
        /// </summary>
        private readonly IList<string> _plSubscriptions;

        /// <summary>
        /// this constructor is for test cases, you shouldn't use this
        /// </summary>
        protected LibraryModelTarTol()
        {

        }

        /// <summary>
        /// This is the constructor called by everyone.
        /// you should always use this
        /// </summary>
        public LibraryModelTarTol(ColorDataSourceFactory factory, ITargetDataSource targetDataSource, IDefaultSettingsDataSource defaultSettingsDataSource, EIllumObs illumObs, EDensityStatus densityStatus, ITargetSerializer<Target, ATSIICore.LegacyImport.Target> targetSerializer, DefaultTargetGenerator defaultTargetGenerator, EApplicationType applicationType, IList<string> plSubscriptions)
        {
            // The color data source is fixed for the model's lifetime to this illuminant/observer,
            // density status and application type.
            this.m_ColorDataSource = factory.CreateTemplateColorDataSource(illumObs, densityStatus, applicationType);
            this.m_TargetDataSource = targetDataSource;
            this.m_DefaultSettingsDataSource = defaultSettingsDataSource;
            this.m_eIllumObs = illumObs;
            this.m_eDensityStatus = densityStatus;
            this.m_targetSerializer = targetSerializer;
            _defaultTargetGenerator = defaultTargetGenerator;
            this.m_arrTargetColors = new ArrayList();
            this.m_arrSolidTargetColors = new ArrayList();
            _targetColorGroups = new List<TemplateColorGroup>();
            _plSubscriptions = plSubscriptions;
            // -1 means no color group is selected. IsColorGroupNameSelected tests for exactly this
            // value.
            SelectedLibraryIndex = -1;
        }

        /// <summary>
        /// returns the file filter string for this model
        /// </summary>
        /// <param name="bForImport">If the string is for importing</param>
        /// <returns>The filter string</returns>
        public override String GetFileFilterString(bool bForImport)
        {
            // Import and export use the same filter. The "(*.tt)|*.tt" part follows the
            // description|pattern form of file dialog filters.
            return ResourceBundleTarTolEditor.GetResourceBundleTarTolEditor().GetString("LibraryModelTarTol.Target Tolerance files") + " (*.tt)|*.tt";
        }

        /// <summary>
        /// returns the EIllumObs this model uses
        /// </summary>
        public virtual EIllumObs EIllumObs
        {
            get
            {
                return m_eIllumObs;
            }
        }

        /// <summary>
        /// returns the EDensityStatus this model uses
        /// </summary>
        public virtual EDensityStatus EDensityStatus
        {
            get
            {
                return m_eDensityStatus;
            }
        }

        /// <summary>
        /// returns the list of only Solid target colors
        /// </summary>
        public virtual ArrayList GetSolidTargetColorListForCurrentLibrary()
        {
            // This is the live list, which ReloadTargetColors clears and refills. A held reference
            // sees those changes.
            return m_arrSolidTargetColors;
        }

        /// <summary>
        /// gets the default GB percentages for a certain ink type
        /// </summary>
        /// <param name="grayBalanceType">ink type to load the percentages for</param>
        /// <returns>gray balance values</returns>
        public virtual GrayBalanceTintValues LoadDefaultGrayBalancePercents(EGrayBalanceType grayBalanceType)
        {
            return m_DefaultSettingsDataSource.LoadDefaultGrayBalancePercents(grayBalanceType);
        }
        #region Library Methods

        /// <summary>
        /// Returns the currently selected Target Color Group Item name.
        /// </summary>
        /// <returns>The name of the currently selected item.</returns>
        public virtual String GetSelectedColorGroupName()
        {
            if (!IsColorGroupNameSelected())
            {
                throw new System.ApplicationException(ResourceBundleTarTolEditor.GetResourceBundleTarTolEditor().GetString("LibraryModelTarTol.No Color Group name is selected"));
            }
            // Only -1 is rejected above. Any other index outside the group list throws when
            // indexed here.
            return this.GetColorGroupItemNames()[SelectedLibraryIndex];
        }

        /// <summary>
        /// returns the current color groupings
        /// </summary>
        public virtual List<TemplateColorGroup> GetColorGroups()
        {
            return _targetColorGroups;
        }
        /// <summary>
        /// This checks to see if a color name is selected
        /// Color names are only selected if they are within
        /// the recognized column names range.
        /// </summary>
        /// <returns><code>true</code> if an item is selected, <code>false</code> otherwise</returns>
        public virtual bool IsColorGroupNameSelected()
        {
            // Only -1 counts as unselected. Other out-of-range values pass here and fail when the
            // name is looked up.
            return SelectedLibraryIndex != -1;
        }

        /// <summary>
        /// Verifies that name is not a duplicate and also verifies that name is not null or the empty string.
        /// </summary>
        /// <param name="name">Name of the Color to add.</param>
        /// <returns>Returns a boolean to signify that the name is a duplicate.</returns>
        public override bool IsInvalidItemName(String name)
        {
            if (base.IsInvalidItemName(name))
            {
                return true;
            }
            else
            {
                return this.IsInvalidColorName(name);
            }
        }

        public virtual bool IsInvalidColorName(String name)
        {
            return !TargetColorNamer.IsValidColorName(name);
        }

        /// <summary>
        /// Accessor and Mutator to get to the selected color library index
        /// </summary>
        public int SelectedLibraryIndex
        {
            get
            {
                return m_iSelectedLibraryIndex;
            }
            set
            {
                this.m_iSelectedLibraryIndex = value;
            }
        }
        #endregion
        #region Color methods
        /// <summary>
        /// Loads all of the target colors for the currently
        /// selected color group and syncs the library model.
        /// </summary>
        public virtual void ReloadTargetColors(int index)
        {
            // The index must be set before GetSelectedColorGroupName is called. With -1, both
            // lists are already cleared when that call throws.
            SelectedLibraryIndex = index;
            m_arrTargetColors.Clear();
            m_arrSolidTargetColors.Clear();

            ArrayList arrColorNames = m_TargetDataSource.ListTargetNames(this.GetSelectedColorGroupName());
            // The names are sorted, so m_arrTargetColors, and the ItemListIndex positions into it,
            // follow name order.
            arrColorNames.Sort();
            TargetColor targetColor;

            foreach (String colorName in arrColorNames)
            {
                targetColor = m_ColorDataSource.LoadTargetColor(colorName, GetSelectedColorGroupName());
                m_arrTargetColors.Add(targetColor);
                if (targetColor.ColorType == ColorBar.EPatchType.Solid)
                {
                    // Solid colors are the same objects as in m_arrTargetColors, held in a second
                    // list.
                    m_arrSolidTargetColors.Add(targetColor);
                }
            }
        }

        /// <summary>
        /// Returns the currently selected TargetColor.
        /// </summary>
        /// <returns>The currently selected TargetColor.</returns>
        public virtual TargetColor GetSelectedTargetColor()
        {
            if (!IsItemSelectionListSelected)
            {
                throw new System.ApplicationException(ResourceBundleTarTolEditor.GetResourceBundleTarTolEditor().GetString("LibraryModelTarTol.Nothing is selected in the Color list"));
            }
            else
            {
                // ItemListIndex indexes the name-sorted list filled by ReloadTargetColors.
                return ((TargetColor)m_arrTargetColors[ItemListIndex]);
            }
        }

        /// <summary>
        /// Returns the the currently selected target.
        /// </summary>
        /// <returns>The currently selected target.</returns>
        public virtual Target GetSelectedTarget()
        {
            TargetColor targetColor = GetSelectedTargetColor();
            // The target is loaded from the data source on every call, not taken from a cached
            // copy.
            return m_TargetDataSource.LoadTarget(targetColor.ColorName, targetColor.ColorGroupName);
        }

        /// <summary>
        /// This method changes the name of a TargetColor.
        /// </summary>
        /// <param name="strCurrentName">The TargetColor to change name for.</param>
        /// <param name="strNewName">The new name for the TargetColor.</param>
        public override void RenameLibraryItem(String strCurrentName, String strNewName)
        {
            // Renaming works inside the selected group and throws when none is selected.
            m_ColorDataSource.RenameTargetColor(GetSelectedColorGroupName(), strCurrentName, strNewName);
        }

        /// <summary>
        /// Return true if the color with the given name can be removed.
        /// </summary>
        /// <param name="strName">Name of the color to be removed</param>
        public override bool CanRemoveLibraryItem(String strName)
        {
            // Like rename, this needs a selected group.
            return m_ColorDataSource.CanDeleteColor(GetSelectedColorGroupName(), strName);
        }

        public override bool IsPantoneLive()
        {
            return false;
        }
        #endregion

        #region Target methods
        /// <summary>
        /// saves the target
        /// </summary>
        /// <param name="target">the target to save</param>
        public virtual void StoreTarget(Target target)
        {
            if (target == null)
            {
                throw new ArgumentNullException("target");
            }

            m_TargetDataSource.StoreTarget(target);
        }
        #endregion
        #region Library methods

        /// <summary>
        /// Gets a list of the TargetColorNames
        /// </summary>
        /// <returns>a list of the TargetColorNames</returns>
        public override System.Collections.ArrayList GetItemNames()
        {
            // The names come out in the same sorted order as the target colors. The list is empty
            // until ReloadTargetColors has run.
            ArrayList arrToReturn = new ArrayList();
            foreach (TargetColor tc in GetTargetColors())
            {
                arrToReturn.Add(tc.ColorName);
            }
            return arrToReturn;
        }

        /// <summary>
        /// Reloads the TargetColorNames
        /// </summary>
        public override void ReloadItemNames()
        {
            // Nothing to reload, because GetItemNames builds the names from m_arrTargetColors on
            // each call.
            return;
        }

        public virtual System.Collections.ArrayList GetTargetColors()
        {
            return m_arrTargetColors;
        }

        /// <summary>
        /// loads the list of color groups
        /// </summary>
        public virtual void ReloadColorGroups()
        {
            // Groups without a palette OID are always kept, others only when subscribed.
            // SelectedLibraryIndex is left unchanged by the new list.
            _targetColorGroups = m_ColorDataSource.ListColorGroups()
                .Where(m => (m.PLPaletteOID == null || _plSubscriptions.Contains(m.PLPaletteOID))).ToList();
        }

        /// <summary>
        /// gets the TargetColorGroup item names
        /// </summary>
        /// <returns>The list of TargetColorGroup names</returns>
        public virtual List<string> GetColorGroupItemNames()
        {
            return _targetColorGroups.Select(m => m.Name).ToList();
        }

        public virtual int GetColorGroupItemIndex(string strName)
        {
            // This returns -1 when no group has exactly this name, the same value that means no
            // selection.
            return _targetColorGroups.FindIndex(m => m.Name == strName);
        }

        /// <summary>
        /// Retrieves a <see cref="System.String"/> value indicating what name
        /// to use for the type of library this model controls.
        /// </summary>
        /// <returns><see cref="System.String"/> value indicating what name
        /// to use for the type of library this model controls.</returns>
        public override string GetLibraryType()
        {
            return ResourceBundleTarTolEditor.GetResourceBundleTarTolEditor().GetString("LibraryModelTarTol.Target");
        }

        /// <summary>
        /// Controls how a library item is removed from the current library.
        /// </summary>
        /// <param name="name">The name of the item to remove from the library.</param>
        public override void RemoveLibraryItem(string name)
        {
            if (name == null)
            {
                throw new ArgumentNullException("name");
            }

            // The target is removed from the selected group. The null check runs first, so a null
            // name throws before the group lookup.
            m_TargetDataSource.RemoveTarget(name, GetSelectedColorGroupName());
        }
        #endregion

        /// <summary>
        /// serializes and writes out the target
        /// </summary>
        /// <param name="target">the target to write out</param>
        /// <param name="fileName">the file to write the target out to</param>
        public virtual void WriteTarget(Target target, String fileName)
        {
            this.m_targetSerializer.Serialize(target, fileName);
        }

        /// <summary>
        /// deserializes and returns the target for a given file
        /// </summary>
        /// <param name="fileName">the filename to read from</param>
        /// <returns>the deserialized target targetFile</returns>
        public virtual Target GetTarget(String fileName)
        {
            return this.m_targetSerializer.Deserialize(fileName);
        }

        public bool IsInvalidTargetName(String strTargetName, String strGroupName)
        {
            try
            {
                // True means a target with this name already exists in the group. Any exception
                // from the load counts as not existing.
                return m_TargetDataSource.LoadTarget(strTargetName, strGroupName) != null;
            }
            catch (Exception)
            {
                return false;
            }
        }

        /// <summary>
        /// Generates the default values for a target ink based on a target color.
        /// </summary>
        /// <param name="targetColor">TargetColor to use.</param>
        /// <returns>Default TargetInk</returns>
        public virtual TargetInk GenerateDefaultTargetInkForTargetColor(TargetColor targetColor)
        {
            return _defaultTargetGenerator.GenerateDefaultTargetInkForTargetColor(targetColor);
        }

        /// <summary>
        /// Generates the default values for a target paper based on a target color.
        /// </summary>
        /// <param name="targetColor">TargetColor to use.</param>
        /// <returns>Default TargetPaper</returns>
        public virtual TargetPaper GenerateDefaultTargetPaperForTargetColor(TargetColor targetColor)
        {
            return _defaultTargetGenerator.GenerateDefaultTargetPaperForTargetColor(targetColor);
        }

        /// <summary>
        /// Generates the default values for a target overprint based on a target color.
        /// </summary>
        /// <param name="targetColor">TargetColor to use.</param>
        /// <returns>Default TargetOverprint</returns>
        public virtual TargetOverprint GenerateDefaultTargetOverprintForTargetColor(TargetColor targetColor)
        {
            return _defaultTargetGenerator.GenerateDefaultTargetOverprintForTargetColor(targetColor);
        }

        /// <summary>
        /// Generates the default values for a target 3 color overprint based on a target color.
        /// </summary>
        /// <param name="targetColor">TargetColor to use.</param>
        /// <returns>Default Target3ColorOverprint</returns>
        public virtual Target3ColorOverprint GenerateDefaultTarget3ColorOverprintForTargetColor(TargetColor targetColor)
        {
            return _defaultTargetGenerator.GenerateDefaultTarget3ColorOverprintForTargetColor(targetColor);
        }

        /// <summary>
        /// Generates the default values for a target target gray balance based on a target color.
        /// </summary>
        /// <param name="targetColor">TargetColor to use.</param>
        /// <returns>Default TargetGrayBalance</returns>
        public virtual TargetGrayBalance GenerateDefaultTargetGrayBalanceForTargetColor(TargetColor targetColor)
        {
            return _defaultTargetGenerator.GenerateDefaultTargetGrayBalanceForTargetColor(targetColor);
        }
    }
}
