/*
 * Lets the user pick the software to analyse when none was detected, and declares enums and
 * Windows Update COM interfaces used elsewhere. The constructor fills a combo box with every
 * SoftwareType value and selects NONE. The Format handler labels each item through the enum's
 * description converter. The Select button accepts any value but NONE, then records it, sets Begin
 * and closes the form; otherwise it shows a message. The WUApiLib interfaces expose an update
 * search, whose Search call returns a result holding an Updates collection.
 */
using System;
using System.ComponentModel;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using BravaLor.Resources;

namespace BravaLor
{
    /// <summary>
    /// Selection screen shown when no software was detected; Program opens the analysis for
    /// SelectedSoftware after it closes, only when Begin is set.
    /// </summary>
    public partial class Principal : Form
    {
        /// <summary>
        /// Stays at its default, NONE (the first member), unless the Select button accepts a
        /// choice.
        /// </summary>
        public SoftwareType SelectedSoftware { get; private set; }

        /// <summary>
        /// Closing the window any other way leaves this false.
        /// </summary>
        public bool Begin { get; private set; }

        public Principal()
        {
            InitializeComponent();
            buttonSelect.Text = Strings.B_Principal_Select;

            // Enum.GetValues lists values in declaration order, so NONE comes first.
            comboBoxSoftware.DataSource = Enum.GetValues(typeof(SoftwareType));
            comboBoxSoftware.SelectedItem = SoftwareType.NONE;
        }

        /// <summary>
        /// Shows each software by its Description through the enum's type converter, which the
        /// combo box doesn't consult on its own under Mono.
        /// </summary>
        private void ComboBoxSoftware_Format(object sender, ListControlConvertEventArgs e)
        {
            e.Value = TypeDescriptor.GetConverter(typeof(SoftwareType)).ConvertToString(e.ListItem);
        }

        private void ButtonSelect_Click(object sender, EventArgs e)
        {
            // The pattern match also rejects a null SelectedItem, which falls to the message.
            if (comboBoxSoftware.SelectedItem is SoftwareType software && software != SoftwareType.NONE)
            {
                SelectedSoftware = software;
                Begin = true;
                // Both properties are set before Close, so a caller reading them after the form
                // closes sees the choice.
                Close();
            }
            else
            {
                MessageBox.Show(Strings.M_Principal_SelectionEmpty);
            }
        }
    }

    [TypeConverter(typeof(AnalyserEnum.EnumDescriptionTypeConverter))]
    public enum SoftwareType
    {
        /// <summary>
        /// Its Description is the placeholder text the combo box shows for the unselected state.
        /// </summary>
        [Description("Selecione"), DefaultValue("NONE")]
        NONE,
        [Description("Cordilheira"), DefaultValue("CRD")]
        CRD,
        [Description("Fox Gestão Empresarial"), DefaultValue("FOX")]
        FOX,
        [Description("Office"), DefaultValue("OFF")]
        OFFICE,
        [Description("Sage Gestão Contábil"), DefaultValue("SGC")]
        SGC,
        [Description("Business"), DefaultValue("BSS")]
        BSS,
        [Description("Sage Start"), DefaultValue("START")]
        START
    }
    [TypeConverter(typeof(AnalyserEnum.EnumDescriptionTypeConverter))]
    public enum PermissionType
    {
        FullControl,
        Modify,
        Read,
        Write
    }
    [TypeConverter(typeof(AnalyserEnum.EnumDescriptionTypeConverter))]
    public enum RegistryLocation
    {
        HKEY_LOCAL_MACHINE,
        HKEY_CURRENT_USER
    }
}
namespace WUApiLib
{
    /// <summary>
    /// TypeIdentifier with the Guid lets this local declaration stand for the COM interface by type
    /// equivalence.
    /// </summary>
    [Guid("D40CFF62-E08C-4498-941A-01E25F0FD33C"), TypeIdentifier]
    [ComImport]
    public interface ISearchResult
    {
        [DispId(1610743811)]
        UpdateCollection Updates
        {
            [DispId(1610743811)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
        }
    }
    [Guid("8F45ABF1-F9AE-4B95-A933-F0F66E5056EA"), TypeIdentifier]
    [ComImport]
    public interface IUpdateSearcher
    {
        /// <summary>
        /// The criteria string is marshalled as a BSTR.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610743820)]
        [return: MarshalAs(UnmanagedType.Interface)]
        ISearchResult Search([MarshalAs(UnmanagedType.BStr), In] string criteria);
        /// <summary>
        /// Set before Search, this chooses whether the search goes online or uses local data.
        /// </summary>
        [DispId(1610743821)]
        bool Online
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(1610743821)]
            get;
            [DispId(1610743821)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In]
            set;
        }
    }
}
