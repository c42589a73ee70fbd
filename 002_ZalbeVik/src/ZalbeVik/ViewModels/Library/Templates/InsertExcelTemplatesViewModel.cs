/*
 * Presents Excel workbook templates from several sources as category tabs (power-user workbooks,
 * the user's configured workbooks, one tab per company team library, and a configuration tab) and
 * inserts the template behind a clicked tile. Startup runs through Initialize: the base class
 * calls GetLazyLoadingHorizontalCategories to build the tabs and load the published libraries,
 * then ReorderHorizontalCategories fixes their order, and the first filter pass fills
 * PuImagesInCategory. The Is* properties, all derived from the selected HorizontalCategory id,
 * decide which source serves tiles, filtering and insertion. Changes made on the configuration tab
 * come back through ConfiguredTemplateUpdate, which keeps the tabs and the configured-workbook
 * tiles in step with user settings.
 */
using PowerUser.Model.Download;
using PowerUser.Model.Library;
using PowerUser.Model.Library.Templates;
using PowerUser.Model.Office;
using PowerUser.Model.SharedLibraries;
using PowerUser.Model.SharedLibraries.Services;
using PowerUser.Model.UserSettings;
using PowerUser.ViewModels.Images;
using PowerUser.ViewModels.Library;
using PowerUser.ViewModels.Library.Templates;
using ZalbeVik.Model.Inserter;
using ZalbeVik.Model.UserSettings;
using PuCommon.Model.IO;
using PuCommon.Model.Logging;
using PuCommon.Model.Notifications;
using PuCommon.Model.Progress;
using PuCommon.ViewModels.Common;
using ElroFen.Properties;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.IO;
using System.Linq;
using System.Windows.Input;
using IOPath = System.IO.Path;

namespace ZalbeVik.ViewModels.Library.Templates
{
    internal class InsertExcelTemplatesViewModel : InsertLibraryViewModel
    {
        private readonly IDownloadFilesService _downloadFilesService;
        private readonly IExcelInserterService _inserterService;
        private readonly INotificationManager _notificationManager;
        private readonly ISharedLibrariesService _sharedLibrariesService;
        private readonly IUserSettingsManagerExcel _userSettingsExcel;
        private readonly IUserSettingsManagerPu _userSettingsManagerPu;
        public InsertExcelTemplatesViewModel(
            IUserSettingsManagerExcel userSettingsExcel,
            IExcelInserterService inserterService,
            IUserSettingsManagerPu userSettingsManagerPu,
            IDownloadFilesService downloadFilesService,
            ISharedLibrariesService sharedLibrariesService,
            INotificationManager notificationManager)
        {
            _userSettingsExcel = userSettingsExcel;
            _inserterService = inserterService;
            _userSettingsManagerPu = userSettingsManagerPu;
            _downloadFilesService = downloadFilesService;
            _sharedLibrariesService = sharedLibrariesService;
            _notificationManager = notificationManager;
            // Configured workbooks are built right away, while the power-user and company sources
            // are created on first use through PublishedTemplatesInsertion.
            ConfiguredTemplates = new InsertConfiguredTemplates(userSettingsExcel, _userSettingsManagerPu, _downloadFilesService, notificationManager);
        }

        /// <summary>
        /// Chooses the template source from the selected tab. The power-user source is the only one
        /// called with true as its last argument. Any exception is logged and reported as false, so
        /// the command that calls this never sees it. The finally block closes the progress display
        /// whether insertion succeeded, returned false or threw.
        /// </summary>
        private bool TryInsertTemplate(PuLibraryItemResource puLibraryItemResourceTemplate)
        {
            try
            {
                if (IsPowerUserTemplate)
                {
                    return PowerUserTemplates.TryInsertTemplateImpl(puLibraryItemResourceTemplate, _inserterService, true);
                }
                else if (IsConfiguredTemplate)
                {
                    return ConfiguredTemplates.TryInsertTemplateImpl(puLibraryItemResourceTemplate, _inserterService, false);
                }
                else if (IsConfigureLibraries)
                {
                    // The configuration tab shows library entries rather than templates, so a
                    // click there inserts nothing.
                    return false;
                }
                else if (IsCompanyTemplate)
                {
                    return CompanyTemplates.TryInsertTemplateImpl(puLibraryItemResourceTemplate, _inserterService, false);
                }

                return false;
            }
            catch (Exception ex)
            {
                LogHelper.Error(ex);
                return false;
            }
            finally
            {
                ProgressManager.Close();
            }
        }
        /// <summary>
        /// Every matching entry is removed, so a list that holds the "All" category more than once
        /// loses every copy.
        /// </summary>
        private static void RemoveCategoryAll(List<PuCategoryViewModel> categories)
        {
            categories.RemoveAll(x => x.Id == PuCategoryViewModel.AllCategory.Id);
        }

        public event EventHandler<PuConfiguredTemplateBaseViewModel> OnConfiguredTemplateUpdate;

        /// <summary>
        /// The three fixed ids are compared with the selected tab's id, never with its display
        /// name, so renaming or suffixing a tab name does not change these checks.
        /// </summary>
        public bool IsPowerUserTemplate => HorizontalCategory.Id == POWER_USER_TEMPLATES_KEY;
        public bool IsConfigureLibraries => HorizontalCategory.Id == CONFIGURE_LIBRARIES_KEY;
        public bool IsConfiguredTemplate => HorizontalCategory.Id == CONFIGURED_TEMPLATE_CATEGORY_ID;
        /// <summary>
        /// Team tabs use the team name as their id, so every tab that is not one of the three fixed
        /// ones counts as a company tab.
        /// </summary>
        public bool IsCompanyTemplate => !IsPowerUserTemplate && !IsConfigureLibraries && !IsConfiguredTemplate;

        private const string POWER_USER_TEMPLATES_KEY = "Power-user templates";
        private const string CONFIGURED_TEMPLATE_CATEGORY_ID = "Configured templates";
        private static string ConfiguredTemplateCategoryName => Translations.MY_WORKBOOKS;
        private const string COMPANY_TEMPLATES_KEY = "Company templates";
        private const string CONFIGURE_LIBRARIES_KEY = "Configure libraries";
        private static string ConfigureLibrariesName => Translations.CONFIGURE_LIBRARIES;
        private static string PowerUserWorkbooksName => Translations.POWER_USER_WORKBOOKS;
        /// <summary>
        /// Filled on first access and then reused, so PowerUserTemplates and CompanyTemplates
        /// always return the same two instances and keep whatever Initialize loaded into them.
        /// </summary>
        private Dictionary<string, InsertExcelTemplatesImpl> _publishedTemplatesInsertion;
        public Dictionary<string, InsertExcelTemplatesImpl> PublishedTemplatesInsertion =>
           _publishedTemplatesInsertion ??= new Dictionary<string, InsertExcelTemplatesImpl>
           {
               {POWER_USER_TEMPLATES_KEY, new InsertPuExcelTemplates(_userSettingsManagerPu, _downloadFilesService, _notificationManager)},
               {COMPANY_TEMPLATES_KEY, new InsertExcelCompanyTemplates(_userSettingsManagerPu, _downloadFilesService, _notificationManager)}
           };
        public InsertPuExcelTemplates PowerUserTemplates => PublishedTemplatesInsertion[POWER_USER_TEMPLATES_KEY] as InsertPuExcelTemplates;
        /// <summary>
        /// A new object is built on every access, so nothing set on one instance, for example by
        /// Initialize, is visible through the next access.
        /// </summary>
        public InsertConfigureExcelTemplatesLibraries ConfigureLibraries => new (_userSettingsManagerPu, _downloadFilesService, _notificationManager);

        public InsertExcelCompanyTemplates CompanyTemplates => PublishedTemplatesInsertion[COMPANY_TEMPLATES_KEY] as InsertExcelCompanyTemplates;

        public InsertConfiguredTemplates ConfiguredTemplates { get; }

        private ICommand _selectTileCommand;
        public ICommand SelectTileCommand
        {
            get
            {
                // The command is created once and cached. Its can-execute check refuses a null
                // tile, so the handler can read PuLibraryItemResource without a null test. Only
                // success is logged here, because failures are already logged inside
                // TryInsertTemplate.
                return _selectTileCommand ??= RelayCommandFactory.CreateRelayCommand<PuImageBaseViewModel>(
                puImageViewModel =>
                {
                    LogHelper.Information("Trying to insert the selected template");
                    if (TryInsertTemplate(puImageViewModel.PuLibraryItemResource))
                    {
                        LogHelper.Information("Template inserted successfully");
                    }
                },
                puImageViewModel => puImageViewModel != null);
            }
        }

        public override List<PuImageBaseViewModel> GetImagesInCategory()
        {
            if (IsPowerUserTemplate)
            {
                return PowerUserTemplates.Images;
            }

            if (IsConfiguredTemplate)
            {
                return ConfiguredTemplates.Images;
            }

            if (IsConfigureLibraries)
            {
                // Each configured library view model is cast up to the tile base type so that the
                // configuration tab can use the same tile list as the template tabs.
                return ConfiguredTemplatesLibraries.Select((item) => item as PuImageBaseViewModel).ToList();
            }

            if (IsCompanyTemplate)
            {
                // Company tiles from every team are held together, so the selected team's tiles
                // are picked out by the category that each resource carries.
                return CompanyTemplates.Images.Where(p => p.PuLibraryItemResource.HasHorizontalCategory(HorizontalCategory)).ToList();
            }

            // Only reached if none of the checks above match, which cannot happen while
            // IsCompanyTemplate covers every other id.
            return new List<PuImageBaseViewModel>();
        }

        /// <summary>
        /// Every tab here is already a complete list, so "all images" and "images in category" give
        /// the same result.
        /// </summary>
        public override List<PuImageBaseViewModel> GetAllImagesInCategory()
        {
            return GetImagesInCategory();
        }

        /// <summary>
        /// The first three branches pick their source from the current HorizontalCategory, while
        /// the company branch filters by the category that was passed in.
        /// </summary>
        protected override void FilterWithHorizontalCategory(PuCategoryViewModel horizontalCategory)
        {
            if (IsPowerUserTemplate)
            {
                PuImagesInCategory = new ObservableCollection<PuImageBaseViewModel>(PowerUserTemplates.Images);
            }

            if (IsConfiguredTemplate)
            {
                PuImagesInCategory = new ObservableCollection<PuImageBaseViewModel>(ConfiguredTemplates.Images);
            }

            if (IsConfigureLibraries)
            {
                // The list is materialized once so that the configuration helper and the visible
                // tiles get the same view model instances.
                var libraries = ConfiguredTemplatesLibraries.Select((item) => item as PuImageBaseViewModel).ToList();
                ConfigureLibraries.Initialize(libraries);
                PuImagesInCategory = new ObservableCollection<PuImageBaseViewModel>(libraries);
            }

            if (IsCompanyTemplate)
            {
                PuImagesInCategory = new ObservableCollection<PuImageBaseViewModel>(CompanyTemplates.Images.Where(p => p.PuLibraryItemResource.HasHorizontalCategory(horizontalCategory)));
            }

            // These flags have no setters and are computed from the selected tab, so bindings are
            // told to read them again after every tab change.
            RaisePropertyChangedMvvmLight(nameof(IsPowerUserTemplate));
            RaisePropertyChangedMvvmLight(nameof(HasVerticalCategories));
            RaisePropertyChangedMvvmLight(nameof(IsConfiguredTemplate));
            RaisePropertyChangedMvvmLight(nameof(IsConfigureLibraries));
        }

        protected override void FilterWithVerticalCategory(PuCategoryViewModel category)
        {
            if (IsConfigureLibraries)
            {
                // The configuration tab ignores vertical categories and always lists every
                // configured library.
                PuImagesInCategory = new ObservableCollection<PuImageBaseViewModel>(ConfiguredTemplatesLibraries);
                return;
            }

            // The selected tab is read once and passed on, so the vertical filter is applied
            // inside it.
            PuCategoryViewModel horizontalCategory = HorizontalCategory;
            PuImagesInCategory = new ObservableCollection<PuImageBaseViewModel>(GetPuImages(category, horizontalCategory));
        }

        /// <summary>
        /// The order matters: tabs must exist before Reorder can arrange them, the vertical list is
        /// left empty because this view has no vertical reordering, and filtering needs the tab
        /// that reordering checks. The handler is attached last, after the first filter pass.
        /// </summary>
        internal void Initialize()
        {
            HorizontalCategories = new ObservableCollection<PuCategoryViewModel>(GetHorizontalCategories());

            VerticalCategories = new ObservableCollection<PuCategoryViewModel>();

            Reorder();

            FilterWithHorizontalCategory(HorizontalCategory);

            // Each call adds another subscription, so each extra call to Initialize makes every
            // later update run the handler once more.
            OnConfiguredTemplateUpdate += ConfiguredTemplateUpdate;
        }

        protected override void ReorderHorizontalCategories()
        {
            // A copy is passed because the list is rebuilt and assigned back to
            // HorizontalCategories as a new collection at the end.
            ReorderHorizontalCategories(HorizontalCategories.ToList());
        }

        protected override void ReorderVerticalCategories()
        {
        }


        /// <summary>
        /// Places tabs in a fixed order: the favourite first, then power-user workbooks, then
        /// configured workbooks, then team tabs. Each slot only advances when Reorder reports a
        /// move. With a favourite and both fixed tabs present, the favourite takes index 0,
        /// power-user 1, configured 2, and teams start at 3.
        /// </summary>
        private void ReorderHorizontalCategories(List<PuCategoryViewModel> categories)
        {
            RemoveCategoryAll(categories);

            int initialOrder = 0;

            // The favourite is looked up in the current collection rather than in the copy, and it
            // is passed to every later Reorder call.
            var favorite = HorizontalCategories.FirstOrDefault(c => c.IsFavorite);
            if (favorite != null)
            {
                Reorder(categories, initialOrder, favorite.Id);
                initialOrder++;
            }

            // This is the same shared-library list that GetLazyLoadingHorizontalCategories reads,
            // so the power-user test here matches the libraries loaded there.
            var sharedLibraries = _sharedLibrariesService.GetSharedLibraries<SharedExcelTemplateLibrariesProvider>().SharedLibraries.ToArray();

            if (sharedLibraries.Any(puSharedExcelTemplate => puSharedExcelTemplate.IsPowerUserCompany)
                && Reorder(categories, initialOrder, POWER_USER_TEMPLATES_KEY, favorite))
            {
                initialOrder++;
            }

            if (ConfiguredTemplates.HasSharedTemplates
                && Reorder(categories, initialOrder, CONFIGURED_TEMPLATE_CATEGORY_ID, favorite))
            {
                initialOrder++;
            }

            if (sharedLibraries.Length > 0)
            {
                // A team with several libraries produces a single entry here.
                var libraries = new HashSet<string>();

                foreach (var sharedExcelTemplate in sharedLibraries)
                {
                    if (sharedExcelTemplate.IsPowerUserCompany)
                    {
                        continue;
                    }

                    libraries.Add(sharedExcelTemplate.TeamName);
                }

                foreach (var team in libraries)
                {
                    // When company libraries are the default, each team is moved to the slot just
                    // after the favourite, so each later team pushes the earlier ones back. With a
                    // favourite and teams A then B, A goes to 1 and then B goes to 1, giving
                    // favourite, B, A, followed by the fixed tabs.
                    if (_userSettingsExcel.CompanyTemplatesAsDefaultLibraries)
                    {
                        int startIndex = (favorite != null) ? 1 : 0;
                        if (Reorder(categories, startIndex, team, favorite))
                        {
                            initialOrder++;
                        }
                    }
                    else
                    {
                        if (Reorder(categories, initialOrder, team, favorite))
                        {
                            initialOrder++;
                        }
                    }
                }
            }

            // A new collection is assigned rather than the existing one being edited, and the
            // first tab is then marked checked so that a tab is selected after reordering.
            HorizontalCategories = new ObservableCollection<PuCategoryViewModel>(categories);

            if (HorizontalCategories.Count > 0)
            {
                HorizontalCategories[0].IsChecked = true;
            }
            else
            {
                LogHelper.Error("There are no horizontal categories");
            }
        }

        /// <summary>
        /// Returning null gives this library no filterable settings.
        /// </summary>
        protected override FilterableLibrarySettings FilterableLibrarySettings => null;

        /// <summary>
        /// A tab is marked as favourite when its id matches the saved favourite id. Unlike the
        /// plain variant below, this one also hands the settings manager to the category.
        /// </summary>
        private PuCategoryViewModel CreatePuCategoryTemplatesViewModel(string categoryId, string categoryName, string imagePath)
        {
            return new PuCategoryTemplatesViewModel(categoryId, categoryName,
                categoryId == _userSettingsExcel.LibraryTemplatesFavoriteCategory, imagePath, _userSettingsExcel);
        }

        private PuCategoryViewModel CreatePuCategoryViewModel(string categoryId, string categoryName, string imagePath)
        {
            return new PuCategoryViewModel(categoryId, categoryName,
                categoryId == _userSettingsExcel.LibraryTemplatesFavoriteCategory, imagePath);
        }

        /// <summary>
        /// Tabs are added in this order: configured workbooks, one per team, power-user workbooks,
        /// then the configuration tab last. ConfiguredTemplateUpdate relies on the configuration
        /// tab being last when it inserts at Count - 1. Loading the power-user and company sources
        /// here also fills the tiles that later filters read. The finally block runs the local file
        /// cleanup even when loading throws.
        /// </summary>
        protected override void GetLazyLoadingHorizontalCategories(List<PuCategoryViewModel> categories)
        {
            // The array is taken before the try block so that the cleanup in finally can use the
            // same snapshot.
            var sharedExcelTemplates = _sharedLibrariesService.GetSharedLibraries<SharedExcelTemplateLibrariesProvider>().SharedLibraries.ToArray();

            try
            {
                var errorGettingDefaultLibrarieTemplates = false;
                var errorGettingCompanyLibrarieTemplates = false;
                var teamLibrariesNamesWithError = "";

                if (ConfiguredTemplates.HasSharedTemplates)
                {
                    categories.Add(CreatePuCategoryTemplatesViewModel(CONFIGURED_TEMPLATE_CATEGORY_ID, ConfiguredTemplateCategoryName,
                        "heart_43x40.png"));
                }

                if (sharedExcelTemplates.Length > 0)
                    {
                        var defaultLibrarieSharedExcelTemplateLibraries = sharedExcelTemplates
                            .Where(s => s.IsPowerUserCompany).ToList();
                        var errorGettingDefaultLibrarieTemplateLibraries = new List<ISharedLibraryWithPreview>();
                        // Libraries that fail are collected through the ref list. A false result
                        // does not stop loading; it only raises an error notification further
                        // down.
                        if (!PowerUserTemplates.Initialize(POWER_USER_TEMPLATES_KEY, defaultLibrarieSharedExcelTemplateLibraries,
                                                           ref errorGettingDefaultLibrarieTemplateLibraries))
                        {
                            errorGettingDefaultLibrarieTemplates = true;
                        }

                        var sharedExcelTemplatesPptTeamTemplates = sharedExcelTemplates
                            .Where(s => !s.IsPowerUserCompany).ToList();

                        var errorGettingTeamTemplateLibraries = new List<ISharedLibraryWithPreview>();
                        if (!CompanyTemplates.Initialize(COMPANY_TEMPLATES_KEY, sharedExcelTemplatesPptTeamTemplates,
                                                         ref errorGettingTeamTemplateLibraries))
                        {
                            errorGettingCompanyLibrarieTemplates = true;
                            // Failing team names are made distinct and joined, so two failing
                            // libraries from team "Sales" and one from "Ops" give the text "Sales,
                            // Ops".
                            teamLibrariesNamesWithError = string.Join(", ", errorGettingTeamTemplateLibraries.Select(e => e.TeamName).Distinct());
                        }

                        foreach (var sharedExcelTemplate in sharedExcelTemplatesPptTeamTemplates)
                        {
                            // A team tab is added only when no tab already has that name. In that
                            // case the name is free, so the id and the name both equal the team
                            // name, which IsCompanyTemplate and the company filter both depend on.
                            if (!categories.Any(c => c.Name == sharedExcelTemplate.TeamName))
                            {
                                var horizontalCategory = GetAvailableHorizontalCategoryName(sharedExcelTemplate.TeamName, categories);
                                categories.Add(CreatePuCategoryTemplatesViewModel(horizontalCategory, horizontalCategory,
                                                                                "team_47x41.png"));
                            }
                        }

                        if (errorGettingDefaultLibrarieTemplates)
                        {
                            _notificationManager.AddNotification(
                                new LeftPositionNotification(
                                    string.Format(Translations.NOTIFICATION_TEXT_SOME_EXCEL_TEMPLATES_COULDN_T_BE_LOADEDXPOWER_USER_MAY_HAVE_FAILED_TO_REACH_THE_SERVER,
                                                  Environment.NewLine),
                                    Translations.NOTIFICATION_TITLE_SOME_EXCEL_TEMPLATES_COULDN_T_BE_LOADEDXPOWER_USER_MAY_HAVE_FAILED_TO_REACH_THE_SERVER,
                                    NotificationType.Error),
                                true);
                        }

                        if (errorGettingCompanyLibrarieTemplates)
                        {
                            _notificationManager.AddNotification(
                                new LeftPositionNotification(
                                    string.Format(Translations.NOTIFICATION_TEXT_THE_X_LIBRARY_OF_EXCEL_TEMPLATES_COULDN_T_BE_LOADED, teamLibrariesNamesWithError),
                                    Translations.NOTIFICATION_TITLE_THE_X_LIBRARY_OF_EXCEL_TEMPLATES_COULDN_T_BE_LOADED,
                                    NotificationType.Error),
                                true);
                        }
                    }

                // This check runs even when there are no shared libraries, in which case
                // PowerUserTemplates was not initialized by this method.
                if (PowerUserTemplates.HasExcelTemplates)
                {
                    // Only the display name gets a suffix when it clashes with a team name. The id
                    // stays POWER_USER_TEMPLATES_KEY.
                    var horizontalCategory = GetAvailableHorizontalCategoryName(PowerUserWorkbooksName, categories);
                    categories.Add(CreatePuCategoryViewModel(POWER_USER_TEMPLATES_KEY, horizontalCategory, "power_user_logo_58x58.png"));
                }

                    // The configuration tab is always added, even when no library exists, so the
                    // user can still add configured workbooks.
                    categories.Add(CreatePuCategoryTemplatesViewModel(CONFIGURE_LIBRARIES_KEY, ConfigureLibrariesName,
                        "settings_40x41.png"));
            }
            finally
            {
                TryCleanUnusedExcelTemplates(sharedExcelTemplates);
            }
        }

        /// <summary>
        /// Deletes local folders and files that no current shared library still refers to. A
        /// library is kept when either its file or its preview exists on disk. Its company and team
        /// names protect folders, and both of its paths protect files. Power-user company libraries
        /// add only their file paths, not company or team names. Any exception is logged and stops
        /// the cleanup at that point, so some deletions may already have been done.
        /// </summary>
        private static void TryCleanUnusedExcelTemplates(PuSharedExcelTemplate[] sharedExcelTemplates)
        {
            try
            {
                // With no shared libraries the keep lists would be empty, so returning early
                // avoids deleting the whole folder.
                if (sharedExcelTemplates.Length == 0)
                {
                    return;
                }

                var companies = new List<string>();
                var teams = new List<string>();
                var files = new List<string>();

                foreach (var sharedExcelTemplate in sharedExcelTemplates)
                {
                    if (sharedExcelTemplate.FileExist || File.Exists(sharedExcelTemplate.PreviewLocalPath))
                    {
                        var company = sharedExcelTemplate.CompanyName;
                        if (!companies.Contains(company) && !sharedExcelTemplate.IsPowerUserCompany)
                        {
                            companies.Add(company);
                        }

                        var team = sharedExcelTemplate.TeamName;
                        if (!teams.Contains(team) && !sharedExcelTemplate.IsPowerUserCompany)
                        {
                            teams.Add(team);
                        }

                        files.Add(sharedExcelTemplate.LocalPath);
                        files.Add(sharedExcelTemplate.PreviewLocalPath);
                    }
                }

                // Expected layout: company folders directly under the templates folder, team
                // folders inside those, and template files inside the team folders.
                var directories = Directory.GetDirectories(OfficeGlobals.Instance.ExcelTemplatesFolder);
                foreach (var directory in directories)
                {
                    var companyName = new DirectoryInfo(directory).Name;

                    if (companyName == "My PPT templates")
                    {
                        continue;
                    }

                    // Folders are matched by exact name, and a company folder that is not listed
                    // is deleted with all its contents.
                    if (!companies.Contains(companyName))
                    {
                        DirectoryHelper.Delete(directory, true);
                    }
                    else
                    {
                        var teamDirectories = Directory.GetDirectories(directory);
                        foreach (var teamDirectory in teamDirectories)
                        {
                            var teamName = new DirectoryInfo(teamDirectory).Name;
                            if (!teams.Contains(teamName))
                            {
                                DirectoryHelper.Delete(teamDirectory, true);
                            }
                            else
                            {
                                var teamFiles = Directory.GetFiles(teamDirectory);
                                foreach (var teamFile in teamFiles)
                                {
                                    // Directory.GetFiles returns full paths, so a file survives
                                    // only when LocalPath or PreviewLocalPath matches its full
                                    // path string exactly.
                                    if (!files.Contains(teamFile))
                                    {
                                        FileHelper.Delete(teamFile);
                                    }
                                }
                            }
                        }
                    }
                }

                // Loose files at the top level of the templates folder are checked against the
                // same keep list.
                var pptxFiles = Directory.GetFiles(OfficeGlobals.Instance.ExcelTemplatesFolder);
                foreach (var pptxFile in pptxFiles)
                {
                    if (!files.Contains(pptxFile))
                    {
                        FileHelper.Delete(pptxFile);
                    }
                }
            }
            catch (Exception ex)
            {
                LogHelper.Error(ex);
            }
        }

        /// <summary>
        /// Adds " (n)" from 2 upward until the name is unused. For example, if "Sales" and "Sales
        /// (2)" already exist, the result is "Sales (3)". A free name comes back unchanged.
        /// </summary>
        private static string GetAvailableHorizontalCategoryName(string horizontalCategory,
                                                                 List<PuCategoryViewModel> horizontalCategories)
        {
            var counter = 2;
            var result = horizontalCategory;
            while (horizontalCategories.Any(c => c.Name == result))
            {
                result = string.Format("{0} ({1})", horizontalCategory, counter);
                counter++;
            }

            return result;
        }

        private ICommand _addConfiguredTemplateCommand;
        public ICommand AddConfiguredTemplateCommand
        {
            get
            {
                // The update handler is called directly with the mode as the sender, not through
                // the event. The tiles are rebuilt from settings first, so the new library appears
                // at once.
                return _addConfiguredTemplateCommand ??= RelayCommandFactory.CreateRelayCommand(() =>
                    {
                        LogHelper.Information("Adding a configured template");
                        if (ConfigureLibraries.TryAddConfiguredTemplate(_userSettingsExcel, out var item))
                        {
                            LogHelper.Information($"Configured template added");
                            PuImagesInCategory = new ObservableCollection<PuImageBaseViewModel>(ConfiguredTemplatesLibraries);
                            ConfiguredTemplateUpdate(ConfiguredLibraryUpdateMode.Add, item);
                        }
                    }
                    );
            }
        }

        /// <summary>
        /// Only acts while the configuration tab is selected. The sender must be a boxed
        /// ConfiguredLibraryUpdateMode, because any other type makes the cast throw. After every
        /// change the tiles are rebuilt from settings.
        /// </summary>
        private void ConfiguredTemplateUpdate(object sender, PuConfiguredTemplateBaseViewModel e)
        {
            if (IsConfigureLibraries)
            {
                var mode = (ConfiguredLibraryUpdateMode)sender;
                PuImagesInCategory = new ObservableCollection<PuImageBaseViewModel>(ConfiguredTemplatesLibraries);

                switch (mode)
                {
                    case ConfiguredLibraryUpdateMode.Add:
                        if (!HorizontalCategories.Any(h => h.Id == CONFIGURED_TEMPLATE_CATEGORY_ID))
                        {
                            // The tab is rebuilt from the base category list and placed before the
                            // last tab, which is the configuration tab as
                            // GetLazyLoadingHorizontalCategories builds it.
                            var horizontalCategory = GetHorizontalCategories().FirstOrDefault(s => s.Id == CONFIGURED_TEMPLATE_CATEGORY_ID);
                            HorizontalCategories.Insert(HorizontalCategories.Count - 1, horizontalCategory);
                        }

                        // The configured-workbook tiles are updated in place, so that tab shows
                        // the new workbook without reloading.
                        var imageViewModel = InsertConfiguredTemplates.GetPuImageViewModel(
                            new SharedTemplate(e.ConfiguredTemplates), _notificationManager);
                        ConfiguredTemplates.Images.Add(imageViewModel);
                        break;
                    case ConfiguredLibraryUpdateMode.Delete:
                        // Tiles are matched to the settings entry by full path, folder combined
                        // with name and extension. For example, folder "C:\T" with "Budget" and
                        // ".xlsx" matches "C:\T\Budget.xlsx".
                        var item = ConfiguredTemplates.Images.FirstOrDefault(h =>
                            IOPath.Combine(h.PuLibraryItemResource.FolderPath,
                            h.PuLibraryItemResource.FileNameWithoutExtension +
                            h.PuLibraryItemResource.ContentExtension) == e.ConfiguredTemplates.FilePath);
                        ConfiguredTemplates.Images.Remove(item);

                        // When the last configured library is gone, the configured-workbooks tab
                        // is removed as well.
                        if (!ConfiguredTemplatesLibraries.Any())
                        {
                            var category = HorizontalCategories.FirstOrDefault(s => s.Id == CONFIGURED_TEMPLATE_CATEGORY_ID);
                            if (category != null)
                                HorizontalCategories.Remove(category);
                        }
                        break;
                    case ConfiguredLibraryUpdateMode.Rename:
                        var conf = ConfiguredTemplates.Images.FirstOrDefault(h =>
                            IOPath.Combine(h.PuLibraryItemResource.FolderPath,
                            h.PuLibraryItemResource.FileNameWithoutExtension +
                            h.PuLibraryItemResource.ContentExtension) == e.ConfiguredTemplates.FilePath);
                        // A rename only changes the tile's description, and does nothing if no
                        // tile matches the path.
                        conf?.PuLibraryItemResource.UpdateDescription(e.ConfiguredTemplates.Name);
                        break;
                    default:
                        // An unknown mode throws rather than being ignored.
                        throw new InvalidEnumArgumentException();
                }
            }

        }

        /// <summary>
        /// Evaluated again on every access, building new view models each time. The event's current
        /// delegate is passed in at creation, so a view model built before a handler is attached
        /// does not reach that handler.
        /// </summary>
        public IEnumerable<PuConfiguredTemplateViewModel> ConfiguredTemplatesLibraries =>
           _userSettingsExcel.ConfiguredTemplatesLibraries.Select(
               ct => new PuConfiguredTemplateViewModel(ct, OnConfiguredTemplateUpdate, _userSettingsExcel, _notificationManager));
    }
}
