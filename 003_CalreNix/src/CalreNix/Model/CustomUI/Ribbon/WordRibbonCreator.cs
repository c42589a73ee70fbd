/*
 * Assembles the Word ribbon tree from controls registered by id in the builder passed to the
 * constructor. GetArtifact takes the "ribbon" root and fills it, through CreateTabs, with one tab,
 * "Power-user", holding the Help, renew-license, Insert and File groups in that order. Each Create
 * method fetches a group and its controls by id, nests a default button and a menu under each
 * split button, and attaches children in the order written. Ids must match the builder's
 * dictionary keys exactly, case included.
 */
using PowerUser.Model.CustomUI;
using PowerUser.Model.CustomUI.Artifacts;
using PowerUser.Model.CustomUI.Artifacts.Ribbon;
using PowerUser.Model.CustomUI.Artifacts.Ribbon.Controls;
using PowerUser.Model.CustomUI.Interfaces;
using PuCommon.Model.Settings;
using System.Collections.Generic;


namespace CalreNix.Model.CustomUI.Ribbon
{
    internal class WordRibbonCreator : RibbonCreator, IArtifact
    {
        public WordRibbonCreator(CustomUiControlsBuilder ribbonConstants) : base(ribbonConstants)
        {
        }

        /// <summary>
        /// The root is fetched through RibbonConstants, while everything below it is fetched with
        /// the inherited GetControlBase.
        /// </summary>
        public IControlContainer GetArtifact()
        {
            var ribbonElement = RibbonConstants.GetControlBase<RibbonObject>("ribbon");
            ribbonElement.AddChildren(CreateTabs());
            return ribbonElement;

        }

        private IControlContainer CreateTabs()
        {
            var ribbonTabs = new RibbonTabs();
            var tabPowerUser = GetControlBase<RibbonTab>("Power-user");
            tabPowerUser.AddChildren(CreatePowerUserGroups());
            ribbonTabs.AddChildren(tabPowerUser);
            return ribbonTabs;
        }

        /// <summary>
        /// The list order sets the group order on the tab: Help, renew license, Insert, File.
        /// </summary>
        private List<IControlContainer> CreatePowerUserGroups()
        {
            return new List<IControlContainer>
            {
                CreateGroupHelp(),
                CreateGroupRenewLicense(),
                CreateGroupInsert(),
                CreateGroupFile(),
            };
        }

        /// <summary>
        /// Each split button gets its default button through AddChild before its menu through
        /// AddChildren, so the default button is its first child.
        /// </summary>
        private IControlContainer CreateGroupHelp()
        {
            var groupHelp = GetControlBase<RibbonGroup>("groupHelp");

            var controlsInGroup = new List<ControlBase>();

            var splitButtonCommandCenter = GetControlBase<RibbonSplitButton>("splitButtonCommandCenter");
            splitButtonCommandCenter.AddChild(GetControlBase("btnDefaultCommandCenter"));
            var menuCommandCenter = GetControlBase<RibbonMenu>("menuCommandCenter");
            menuCommandCenter.AddChild(GetControlBase("btnCommandCenter"));
            menuCommandCenter.AddChild(GetControlBase("btnUserGuide"));
            menuCommandCenter.AddChild(GetControlBase("btnYoutube"));
            menuCommandCenter.AddChild(GetControlBase("btnBlogs"));
            splitButtonCommandCenter.AddChildren(menuCommandCenter);
            controlsInGroup.Add(splitButtonCommandCenter);

            var splitButtonInformation = GetControlBase<RibbonSplitButton>("splitButtonInformation");
            splitButtonInformation.AddChild(GetControlBase("btnDefaultInformation"));
            var menuInformation = GetControlBase<RibbonMenu>("menuInformation");
            menuInformation.AddChild(GetControlBase("btnAboutYourPowerUserLicense"));
            menuInformation.AddChild(GetControlBase("btnRecommendPowerUser"));
            menuInformation.AddChild(GetControlBase("btnInsertLicenseKey"));
            splitButtonInformation.AddChildren(menuInformation);
            controlsInGroup.Add(splitButtonInformation);

            // "BtnSettings" is capitalized to match the key it was registered under in the
            // builder.
            controlsInGroup.Add(GetControlBase("BtnSettings"));
            groupHelp.AddChildren(controlsInGroup);

            return groupHelp;
        }

        private IControlContainer CreateGroupInsert()
        {
            var groupInsert = GetControlBase<RibbonGroup>("groupInsert");
            var controlsInGroup = new List<ControlBase>();

            var splitButtonInsertLibrary = GetControlBase<RibbonSplitButton>("splitButtonLibrary");
            splitButtonInsertLibrary.AddChild(GetControlBase("btnDefaultLibrary"));
            var menuLibrary = GetControlBase<RibbonMenu>("menuLibrary");
            menuLibrary.AddChild(GetControlBase("btnInsertWordTemplates"));
            menuLibrary.AddChild(GetControlBase("btnInsertIcons"));
            // When CanDisplayLibraryPictures is false, the pictures entry is skipped and the menu
            // runs templates, icons, charts, maps. The button stays registered in the builder
            // either way.
            if (CompanySettingsHelper.CanDisplayLibraryPictures)
            {
                menuLibrary.AddChild(GetControlBase("btnInsertPictures"));
            }
            menuLibrary.AddChild(GetControlBase("btnInsertCharts"));
            menuLibrary.AddChild(GetControlBase("btnInsertMaps"));
            splitButtonInsertLibrary.AddChildren(menuLibrary);
            controlsInGroup.Add(splitButtonInsertLibrary);

            groupInsert.AddChildren(controlsInGroup);
            return groupInsert;
        }

        private IControlContainer CreateGroupFile()
        {
            var groupFile = GetControlBase<RibbonGroup>("groupFile");

            // There is no split button here; the two buttons sit directly in the group.
            var controlsInGroup = new List<ControlBase>
            {
                GetControlBase("btnFileSendAsAttachment"),
                GetControlBase("btnTabExplorer")
            };

            groupFile.AddChildren(controlsInGroup);
            return groupFile;
        }
    }
}
