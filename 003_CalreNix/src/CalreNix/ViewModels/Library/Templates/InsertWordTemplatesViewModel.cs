/*
 * Presents Word templates as tiles grouped into horizontal categories and inserts the template the
 * user picks. Those categories are the user's configured templates, one per company team,
 * power-user templates and a final "Configure libraries" entry. Shared libraries from the
 * shared-libraries service are split by IsPowerUserCompany and loaded into one of two lazily
 * created inserters. The selected category's Id decides which inserter supplies tiles and performs
 * insertion. Configured-template add, delete and rename events update the tiles, the configured
 * inserter's images and the category list. Local template files and folders that no shared library
 * references are deleted. Initialize must run after construction, before the categories or tiles
 * are used.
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
using CalreNix.Model.Helpers;
using CalreNix.Model.Inserter;
using CalreNix.Model.UserSettings;
using PuCommon.Model.IO;
using PuCommon.Model.Logging;
using PuCommon.Model.Notifications;
using PuCommon.Model.Progress;
using PuCommon.ViewModels.Common;
using SelveRel.Word;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.IO;
using System.Linq;
using System.Windows.Input;
using ElroFen.Properties;

namespace CalreNix.ViewModels.Library.Templates
{
    /// <summary>
    /// The selected category is read from HorizontalCategory.Id, and every branch in this class is
    /// chosen from that Id through the Is... flags below.
    /// </summary>
    internal class InsertWordTemplatesViewModel : InsertLibraryViewModel
    {
        private readonly IWordInserterService _inserterService;
        private readonly IDocumentExportHelper _documentExportHelper;
        private readonly INotificationManager _notificationManager;
        private readonly ISharedLibrariesService _sharedLibrariesService;
        private readonly IUserSettingsManagerPu  _userSettingsManagerPu;
		private readonly IUserSettingsManagerWord  _userSettingsWord;
        private readonly IDownloadFilesService _downloadFilesService;
        private readonly IWordApplication _wordApplication;
        /// <summary>
        /// Backing field for PublishedTemplatesInsertion. It stays null until first read and then
        /// holds exactly two inserters.
        /// </summary>
        private Dictionary<string, InsertWordTemplatesImpl> _publishedTemplatesInsertion;
        /// <summary>
        /// These constants serve as category Ids. COMPANY_TEMPLATES_KEY is only a dictionary key
        /// and an Initialize argument, because company categories use the team name as their Id.
        /// </summary>
        private const string POWER_USER_TEMPLATES_KEY = "Power-user templates";
        private const string CONFIGURED_TEMPLATE_CATEGORY_ID = "Configured templates";
        private const string COMPANY_TEMPLATES_KEY = "Company templates";
        private const string CONFIGURE_LIBRARIES_KEY = "Configure libraries";
        public bool IsPowerUserTemplate => HorizontalCategory.Id == POWER_USER_TEMPLATES_KEY;
        public bool IsConfigureLibraries => HorizontalCategory.Id == CONFIGURE_LIBRARIES_KEY;
        public bool IsConfiguredTemplate => HorizontalCategory.Id == CONFIGURED_TEMPLATE_CATEGORY_ID;
        /// <summary>
        /// True for any Id other than the three fixed ones, which means team-named categories. For
        /// example, a category whose Id is "Sales" selects the company branch.
        /// </summary>
        public bool IsCompanyTemplate => !IsPowerUserTemplate && !IsConfigureLibraries && !IsConfiguredTemplate;

        /// <summary>
        /// Hands the resource to the inserter of the selected category. The third argument is true
        /// only for power-user templates. Exceptions are logged and turned into false. The finally
        /// block closes the progress display on every path, including the early return for
        /// Configure libraries.
        /// </summary>
        private bool TryInsertTemplate(PuLibraryItemResource puLibraryItemResourceTemplate)
        {
            try
            {
                if (IsPowerUserTemplate)
                {
                    return PowerUserTemplates.TryInsertTemplateImpl(puLibraryItemResourceTemplate, _inserterService, true);
                }
                if (IsConfiguredTemplate)
                {
                    return ConfiguredTemplates.TryInsertTemplateImpl(puLibraryItemResourceTemplate, _inserterService, false);
                }
                // Tiles in this category are library entries to configure, not templates, so
                // nothing is inserted.
                if (IsConfigureLibraries) return false; //Does not insert templates

                if (IsCompanyTemplate)
                {
                    return CompanyTemplates.TryInsertTemplateImpl(puLibraryItemResourceTemplate, _inserterService, false);
                }
                return false;
            }
            catch (Exception e)
            {
                LogHelper.Error(e);
                return false;
            }
            finally
            {
                ProgressManager.Close();
            }
        }

        /// <summary>
        /// The delegate value is handed to each PuConfiguredTemplateViewModel built in
        /// ConfiguredTemplatesLibraries. Raisers must pass a ConfiguredLibraryUpdateMode as sender,
        /// because ConfiguredTemplateUpdate casts it.
        /// </summary>
        public event EventHandler<PuConfiguredTemplateBaseViewModel> OnConfiguredTemplateUpdate;

        #region Private methods
        /// <summary>
        /// Called at the start of reordering so no category labelled with the translated ALL text
        /// stays among the horizontal categories.
        /// </summary>
        private static void RemoveCategoryAll(List<PuCategoryViewModel> categories)
        {
            categories.RemoveAll(x => x.Name == Translations.ALL);
        }

        private static string ConfiguredTemplateCategoryName
        {
            get { return Translations.MY_DOCUMENTS; }
        }

        private static string ConfigureLibrariesName
        {
            get { return Translations.CONFIGURE_LIBRARIES; }
        }

        private static string PowerUserDocumentsName
        {
            get { return Translations.POWER_USER_DOCUMENTS; }
        }


        #endregion

        #region Public properties
        /// <summary>
        /// Built once on first read. PowerUserTemplates and CompanyTemplates both read from it, so
        /// they always return the same two instances.
        /// </summary>
        public Dictionary<string, InsertWordTemplatesImpl> PublishedTemplatesInsertion =>
        _publishedTemplatesInsertion ??= new Dictionary<string, InsertWordTemplatesImpl>
        {
            [POWER_USER_TEMPLATES_KEY] = new InsertPuWordTemplates(_userSettingsManagerPu,_downloadFilesService,
                _wordApplication,
                _notificationManager,
                    _documentExportHelper),
            [COMPANY_TEMPLATES_KEY] = new InsertWordCompanyTemplates(_userSettingsManagerPu,_downloadFilesService,
                _wordApplication,
                _notificationManager,
                    _documentExportHelper)
        };

        public InsertPuWordTemplates PowerUserTemplates => PublishedTemplatesInsertion[POWER_USER_TEMPLATES_KEY] as InsertPuWordTemplates;
        /// <summary>
        /// Builds a new instance on every read, unlike ConfiguredTemplates, which is created once
        /// in the constructor.
        /// </summary>
        public InsertConfigureWordTemplatesLibraries ConfigureLibraries => new InsertConfigureWordTemplatesLibraries(_userSettingsWord, _userSettingsManagerPu, _downloadFilesService,
            _wordApplication,
            _notificationManager,
            _documentExportHelper);
        public InsertConfiguredTemplate ConfiguredTemplates { get; }
        public InsertWordCompanyTemplates CompanyTemplates => PublishedTemplatesInsertion[COMPANY_TEMPLATES_KEY] as InsertWordCompanyTemplates;

        #endregion

        #region Public methods

        /// <summary>
        /// Only stores the services and creates ConfiguredTemplates. Categories and tiles are built
        /// later by Initialize.
        /// </summary>
        public InsertWordTemplatesViewModel(IUserSettingsManagerWord userSettings,
            IWordInserterService inserterService, IUserSettingsManagerPu userSettingsManagerPu,
            IDownloadFilesService downloadFilesService, ISharedLibrariesService sharedLibrariesService,
            IWordApplication wordApplication, INotificationManager notificationManager,
            IDocumentExportHelper documentExportHelper)
        {
            _userSettingsWord = userSettings;
            _inserterService = inserterService;
            _userSettingsManagerPu = userSettingsManagerPu;
            _downloadFilesService = downloadFilesService;
            _documentExportHelper = documentExportHelper;
            _sharedLibrariesService = sharedLibrariesService;
            _wordApplication = wordApplication;
            _notificationManager = notificationManager;

            ConfiguredTemplates = new InsertConfiguredTemplate(_userSettingsWord, _userSettingsManagerPu,
                _downloadFilesService,
                _wordApplication, notificationManager, documentExportHelper);
        }

        /// <summary>
        /// The order matters. Categories must exist before Reorder selects the first one, and the
        /// filter then reads the selected category. The handler is subscribed last, and each call
        /// adds one more subscription.
        /// </summary>
        internal void Initialize()
        {
            HorizontalCategories = new ObservableCollection<PuCategoryViewModel>(GetHorizontalCategories());
            VerticalCategories = new ObservableCollection<PuCategoryViewModel>();
            Reorder();
            FilterWithHorizontalCategory(HorizontalCategory);
            OnConfiguredTemplateUpdate += ConfiguredTemplateUpdate;
        }

        /// <summary>
        /// Uses the same branching as FilterWithHorizontalCategory but returns a list instead of
        /// setting the tiles. Company tiles are narrowed to those whose resource carries the
        /// selected category. Any other case gives an empty list.
        /// </summary>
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
                return ConfiguredTemplatesLibraries.Select(item => (PuImageBaseViewModel)item).ToList();
            }
            if (IsCompanyTemplate)
            {
                return CompanyTemplates.Images.Where(p => p.PuLibraryItemResource.HasHorizontalCategory(HorizontalCategory)).ToList();
            }
            return new List<PuImageBaseViewModel>();
        }
        /// <summary>
        /// This view model has no wider set than the selected category, so both queries return the
        /// same list.
        /// </summary>
        public override List<PuImageBaseViewModel> GetAllImagesInCategory()
        {
            return GetImagesInCategory();
        }
        #endregion

        #region ViewModel

        #region Properties

        /// <summary>
        /// Returns null, so this view model supplies no filterable library settings.
        /// </summary>
        protected override FilterableLibrarySettings FilterableLibrarySettings => null;

        #endregion

        #region Collections
        /// <summary>
        /// Fills the list in this order: configured templates, one category per team, power-user
        /// templates, then Configure libraries. Cleanup of stale local files runs in finally, so it
        /// happens even if building the categories throws. Cleanup works from the same array
        /// fetched here.
        /// </summary>
        protected override void GetLazyLoadingHorizontalCategories(List<PuCategoryViewModel> categories)
        {
            PuSharedWordTemplate[] sharedWordTemplateLibraries = _sharedLibrariesService.GetSharedLibraries<SharedWordTemplateLibrariesProvider>().SharedLibraries.ToArray();
            try
            {
                bool nonExistentLibsFound = false;
                bool nonExistentCompanies = false;
                string nonExistentCompaniesText = "";

                // The configured category is added only when the configured inserter reports
                // shared templates.
                if (ConfiguredTemplates.HasSharedTemplates)
                {
                    categories.Add(CreatePuCategoryTemplatesViewModel(CONFIGURED_TEMPLATE_CATEGORY_ID, ConfiguredTemplateCategoryName, "heart_43x40.png"));
                }

                if (sharedWordTemplateLibraries.Length != 0)
                {
                    var powerUserTemplates = sharedWordTemplateLibraries.Where(s => s.IsPowerUserCompany).ToList();
                    var inaccessiblePowerUserTemplates = new List<ISharedLibraryWithPreview>();
                    // Initialize reports false when some libraries could not be reached and lists
                    // them through the ref argument. For power-user templates only a flag is kept,
                    // not the names.
                    if (!PowerUserTemplates.Initialize(POWER_USER_TEMPLATES_KEY, powerUserTemplates, ref inaccessiblePowerUserTemplates))
                    {
                        nonExistentLibsFound = true;
                    }


                    var companyTemplates = sharedWordTemplateLibraries.Where(s => !s.IsPowerUserCompany).ToList();
                    var inaccessibleCompanyTemplates = new List<ISharedLibraryWithPreview>();

                    if (!CompanyTemplates.Initialize(COMPANY_TEMPLATES_KEY, companyTemplates, ref inaccessibleCompanyTemplates))
                    {
                        nonExistentCompanies = true;
                        // Duplicate team names collapse. For example, inaccessible libraries from
                        // teams Legal, Legal and HR give "Legal, HR".
                        nonExistentCompaniesText = string.Join(", ",
                            inaccessibleCompanyTemplates.Select(e => e.TeamName).Distinct());
                    }

                    // One category per distinct non-power-user team name, with the team name as
                    // both Id and label. The check already ensures the name is unused, so the
                    // helper returns the team name unchanged.
                    foreach (var puSharedWordTemplate in sharedWordTemplateLibraries)
                    {
                        if (!puSharedWordTemplate.IsPowerUserCompany && categories.All(
                                c => c.Name != puSharedWordTemplate.TeamName))
                        {
                            string teamName = GetAvailableHorizontalCategoryName(puSharedWordTemplate.TeamName, categories);
                            categories.Add(CreatePuCategoryTemplatesViewModel(teamName, teamName, "team_47x41.png"));
                        }
                    }

                    if (nonExistentLibsFound)
                    {
                        _notificationManager.AddNotification(new LeftPositionNotification(
                            String.Format(Translations.NOTIFICATION_TEXT_SOME_WORD_TEMPLATES_COULDN_T_BE_LOADEDXPOWER_USER_MAY_HAVE_FAILED_TO_REACH_THE_SERVER, Environment.NewLine),
                            Translations.NOTIFICATION_TITLE_SOME_WORD_TEMPLATES_COULDN_T_BE_LOADEDXPOWER_USER_MAY_HAVE_FAILED_TO_REACH_THE_SERVER,
                            NotificationType.Warning, 7), true);
                    }

                    if (nonExistentCompanies)
                    {
                        _notificationManager.AddNotification(new LeftPositionNotification(
                            String.Format(Translations.NOTIFICATION_TEXT_THE_X_LIBRARY_OF_WORD_TEMPLATES_COULDN_T_BE_LOADED, nonExistentCompaniesText),
                            Translations.NOTIFICATION_TITLE_THE_X_LIBRARY_OF_WORD_TEMPLATES_COULDN_T_BE_LOADED,
                            NotificationType.Warning, 7), true);
                    }
                }

                // This check runs whether or not any shared libraries were fetched.
                if (PowerUserTemplates.HasWordTemplates)
                {
                    // The label is de-duplicated against existing names. If a team already uses
                    // the translated power-user label, this category gets the label followed by "
                    // (2)".
                    string horizontalCategory = GetAvailableHorizontalCategoryName(PowerUserDocumentsName, categories);
                    categories.Add(CreatePuCategoryTemplatesViewModel(POWER_USER_TEMPLATES_KEY, horizontalCategory, "power_user_logo_58x58.png"));
                }

                // Always added last. ConfiguredTemplateUpdate relies on that when it inserts the
                // configured category at Count - 1.
                categories.Add(CreatePuCategoryTemplatesViewModel(CONFIGURE_LIBRARIES_KEY,ConfigureLibrariesName, "settings_40x41.png"));
            }
            finally
            {
                TryCleanUnusedWordTemplates(sharedWordTemplateLibraries);
            }
        }

        /// <summary>
        /// A category is marked favourite when its Id equals the favourite Id stored in the Word
        /// user settings.
        /// </summary>
        private PuCategoryTemplatesViewModel CreatePuCategoryTemplatesViewModel(string categoryId, string categoryName, string imagePath)
        {
            var favoriteCategory = _userSettingsWord.LibraryTemplatesFavoriteCategory;
            return new PuCategoryTemplatesViewModel(categoryId, categoryName, categoryId == favoriteCategory, imagePath, _userSettingsWord);
        }

        /// <summary>
        /// Only libraries whose template or preview exists locally count as in use. Power-user
        /// libraries add their paths but not their company or team names. An empty array returns
        /// before anything is deleted. Any exception is logged and stops the remaining deletions.
        /// </summary>
        private static void TryCleanUnusedWordTemplates(PuSharedWordTemplate[] sharedWordTemplateLibraries)
        {
            try
            {
                if (sharedWordTemplateLibraries.Length == 0)
                {
                    return;
                }

                List<string> companies = new List<string>();
                List<string> teams = new List<string>();
                List<string> templatesPaths = new List<string>();
                foreach (PuSharedWordTemplate puSharedWordTemplate in sharedWordTemplateLibraries)
                {
                    if (puSharedWordTemplate.FileExist || File.Exists(puSharedWordTemplate.PreviewLocalPath))
                    {
                        var company = puSharedWordTemplate.CompanyName;
                        if (!companies.Contains(company) && !puSharedWordTemplate.IsPowerUserCompany)
                        {
                                companies.Add(company);
                        }

                        var team = puSharedWordTemplate.TeamName;
                        if (!teams.Contains(team) && !puSharedWordTemplate.IsPowerUserCompany)
                            teams.Add(team);

                        templatesPaths.Add(puSharedWordTemplate.LocalPath);
                        templatesPaths.Add(puSharedWordTemplate.PreviewLocalPath);
                    }
                }

                // Company folders are deleted recursively when their name is not in the gathered
                // list, except the "My PPT templates" folder.
                var companyDirectories = Directory.GetDirectories(OfficeGlobals.Instance.WordTemplatesFolder);
                foreach (string companyDirectory in companyDirectories)
                {
                    var companyDirectoryInfo = new DirectoryInfo(companyDirectory);
                    string companyName = companyDirectoryInfo.Name;
                    if (companyName == "My PPT templates") continue;
                    if (!companies.Contains(companyName))
                    {
                        DirectoryHelper.Delete(companyDirectory, true);
                        continue;
                    }

                    // Team folder names are compared against names gathered across all companies,
                    // so a team folder survives if any company has a team with that name.
                    string[] teamDirectories = Directory.GetDirectories(companyDirectory);
                    foreach (string teamDirectory in teamDirectories)
                    {
                        var teamDirectoryInfo = new DirectoryInfo(teamDirectory);
                        string teamName = teamDirectoryInfo.Name;
                        if (!teams.Contains(teamName))
                        {
                            DirectoryHelper.Delete(teamDirectory, true);
                            continue;
                        }

                        // Files are kept only when their full path exactly matches a recorded
                        // LocalPath or PreviewLocalPath string.
                        string[] files = Directory.GetFiles(teamDirectory);
                        foreach (string file in files)
                        {
                            if (!templatesPaths.Contains(file))
                            {
                                FileHelper.Delete(file);
                            }
                        }
                    }
                }

                // Loose files at the root of the templates folder are pruned by the same exact
                // path match.
                string[] templatesFolderFiles = Directory.GetFiles(OfficeGlobals.Instance.WordTemplatesFolder);
                foreach (string file in templatesFolderFiles)
                {
                    if (!templatesPaths.Contains(file))
                    {
                        FileHelper.Delete(file);
                    }
                }
            }
            catch (Exception e)
            {
                LogHelper.Error(e);
            }

        }

        /// <summary>
        /// Appends " (n)" starting at 2 until the name is free. For example, with "Sales" and
        /// "Sales (2)" already present, the result is "Sales (3)". A name that is not taken is
        /// returned unchanged.
        /// </summary>
        private static string GetAvailableHorizontalCategoryName(string horizontalCategory, List<PuCategoryViewModel> horizontalCategories)
        {
            int i = 2;
            string result = horizontalCategory;
            while (horizontalCategories.Any(c => c.Name == result))
            {
                result = horizontalCategory + " (" + i + ")";
                i++;
            }

            return result;
        }
        #endregion

        #region Methods


        /// <summary>
        /// At most one branch runs, because the three fixed Ids differ and IsCompanyTemplate
        /// excludes all of them. The parameter is used only by the company branch; the other flags
        /// read HorizontalCategory. The notifications tell the view to refresh its bindings that
        /// depend on the category.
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
                // The Configure libraries tiles come from the user's settings, and the same list
                // is passed to a fresh ConfigureLibraries instance before it is shown.
                List<PuImageBaseViewModel> images = ConfiguredTemplatesLibraries.Select(item => (PuImageBaseViewModel)item).ToList();
                ConfigureLibraries.Initialize(images);
                PuImagesInCategory = new ObservableCollection<PuImageBaseViewModel>(images);
            }
            if (IsCompanyTemplate)
            {
                PuImagesInCategory = new ObservableCollection<PuImageBaseViewModel>(CompanyTemplates.Images
                    .Where(p => p.PuLibraryItemResource.HasHorizontalCategory(horizontalCategory)));
            }

            RaisePropertyChangedMvvmLight("IsPowerUserTemplate");
            RaisePropertyChangedMvvmLight("HasVerticalCategories");
            RaisePropertyChangedMvvmLight("IsConfiguredTemplate");
            RaisePropertyChangedMvvmLight("IsConfigureLibraries");
        }

        /// <summary>
        /// Configure libraries ignores the vertical category and always shows every configured
        /// library. Other categories take their tiles from the base GetPuImages.
        /// </summary>
        protected override void FilterWithVerticalCategory(PuCategoryViewModel category)
        {
            if (IsConfigureLibraries)
            {
                PuImagesInCategory = new ObservableCollection<PuImageBaseViewModel>(ConfiguredTemplatesLibraries);
                return;
            }
            PuImagesInCategory = new ObservableCollection<PuImageBaseViewModel>(GetPuImages(category, HorizontalCategory));
        }

        /// <summary>
        /// Works on a copy of the current categories, and the result replaces HorizontalCategories
        /// at the end.
        /// </summary>
        protected override void ReorderHorizontalCategories()
        {
            ReorderHorizontalCategories(HorizontalCategories.ToList());
        }

        protected override void ReorderVerticalCategories()
        {
            SelectFirstVerticalCategory();
        }


        /// <summary>
        /// Index i is the next slot. The favourite takes slot 0, then the power-user category, then
        /// the configured category, then the teams. A slot is consumed only when Reorder returns
        /// true.
        /// </summary>
        private void ReorderHorizontalCategories(List<PuCategoryViewModel> categories)
        {
            RemoveCategoryAll(categories);
            int i = 0;

            var favoriteCategory = HorizontalCategories.FirstOrDefault(c => c.IsFavorite);
            if (favoriteCategory != null)
            {
                Reorder(categories, i, favoriteCategory.Id, null);
                i++;
            }

            PuSharedWordTemplate[] sharedWordTemplates = _sharedLibrariesService.GetSharedLibraries<SharedWordTemplateLibrariesProvider>().SharedLibraries.ToArray();
            if (sharedWordTemplates.Length != 0)
            {
                // The loop only checks whether any power-user library exists and stops at the
                // first one, so the power-user category is placed at most once.
                foreach (var puSharedWordTemplate in sharedWordTemplates)
                {
                    if (puSharedWordTemplate.IsPowerUserCompany)
                    {
                        if (Reorder(categories, i, POWER_USER_TEMPLATES_KEY, favoriteCategory))
                        {
                            i++;
                        }
                        break;
                    }
                }
            }

            if (ConfiguredTemplates.HasSharedTemplates)
            {
                if (Reorder(categories, i, CONFIGURED_TEMPLATE_CATEGORY_ID, favoriteCategory))
                {
                    i++;
                }
            }

            if (sharedWordTemplates.Length != 0)
            {
                HashSet<string> teamNames = new HashSet<string>();
                foreach (PuSharedWordTemplate item in sharedWordTemplates)
                {
                    if (!item.IsPowerUserCompany)
                    {
                        teamNames.Add(item.TeamName);
                    }
                }
                // When company templates are the default libraries, every team targets the slot
                // right after the favourite (1 with a favourite, 0 without) instead of the running
                // index. Index i still advances for later placements.
                foreach (string teamName in teamNames)
                {
                    if (_userSettingsWord.CompanyTemplatesAsDefaultLibraries)
                    {
                        int j = favoriteCategory != null ? 1 : 0;
                        if (Reorder(categories, j, teamName, favoriteCategory))
                        {
                            i++;
                        }
                    }
                    else if (Reorder(categories, i, teamName, favoriteCategory))
                    {
                        i++;
                    }
                }
            }


            // The first category after reordering is checked and selected. With none, only a
            // warning is logged and nothing is selected.
            HorizontalCategories = new ObservableCollection<PuCategoryViewModel>(categories);
            if (HorizontalCategories.Count > 0)
            {
                HorizontalCategories[0].IsChecked = true;
                SelectFirstHorizontalCategory();
            }
            else LogHelper.Warning("There are no horizontal categories");

        }

        #region Configure library

        /// <summary>
        /// Rebuilt from the Word user settings on every read, so each read creates new view models.
        /// Each one gets the event's current delegate, which includes ConfiguredTemplateUpdate once
        /// Initialize has subscribed it.
        /// </summary>
        public List<PuConfiguredTemplateViewModel> ConfiguredTemplatesLibraries =>
            _userSettingsWord.ConfiguredTemplatesLibraries.Select(
                    ct => new PuConfiguredTemplateViewModel(
                        ct,
                        OnConfiguredTemplateUpdate,
                        _userSettingsWord,
                        _notificationManager)
                ).ToList();



        private ICommand _addConfiguredTemplateCommand;

        /// <summary>
        /// Created once on first use. After a successful add, it refreshes the tiles and calls the
        /// update handler directly with the Add mode as sender, matching the cast in the handler.
        /// </summary>
        public ICommand AddConfiguredTemplateCommand => _addConfiguredTemplateCommand ??=
            RelayCommandFactory.CreateRelayCommand(
                () =>
            {
                LogHelper.Information("Adding a configured template");
                
                if (ConfigureLibraries.TryAddConfiguredTemplate(out PuConfiguredTemplateViewModel templateViewModel))
                {
                    LogHelper.Information("Configured template added");
                    PuImagesInCategory = new ObservableCollection<PuImageBaseViewModel>(ConfiguredTemplatesLibraries);
                    ConfiguredTemplateUpdate(ConfiguredLibraryUpdateMode.Add, templateViewModel);
                }
            });

        /// <summary>
        /// Acts only while Configure libraries is selected, and otherwise ignores the event. The
        /// tiles are refreshed from settings before the mode-specific change to
        /// ConfiguredTemplates.Images.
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
                        // Adding the first configured library restores the configured category. It
                        // is inserted just before the last entry, which is Configure libraries.
                        if (HorizontalCategories.All(h => h.Id != CONFIGURED_TEMPLATE_CATEGORY_ID))
                        {
                            var horizontalCategory =
                                GetHorizontalCategories().FirstOrDefault(s => s.Id == CONFIGURED_TEMPLATE_CATEGORY_ID);
                            HorizontalCategories.Insert(HorizontalCategories.Count - 1, horizontalCategory);
                        }

                        var configuredTemplateViewModel = InsertConfiguredTemplate.GetPuImageViewModel(
                            new SharedTemplate(e.ConfiguredTemplates), _notificationManager);
                        ConfiguredTemplates.Images.Add(configuredTemplateViewModel);
                        break;
                    case ConfiguredLibraryUpdateMode.Delete:
                        // Tiles are matched by rebuilding the template's full path. For example, a
                        // folder path of T, a name of Report and an extension of .dotx give
                        // T\Report.dotx, which must equal the configured FilePath.
                        var item =
                            ConfiguredTemplates.Images.FirstOrDefault(h => Path.Combine(h.PuLibraryItemResource.FolderPath, h.PuLibraryItemResource.FileNameWithoutExtension + h.PuLibraryItemResource.ContentExtension) ==
                                                                           e.ConfiguredTemplates.FilePath);
                        ConfiguredTemplates.Images.Remove(item);
                        // The configured category is removed once the settings hold no configured
                        // libraries.
                        if (ConfiguredTemplatesLibraries.Count == 0)
                        {
                            PuCategoryViewModel category =
                                HorizontalCategories.FirstOrDefault(s => s.Id == CONFIGURED_TEMPLATE_CATEGORY_ID);
                            if (category != null)
                            {
                                HorizontalCategories.Remove(category);
                            }
                        }
                        break;
                    case ConfiguredLibraryUpdateMode.Rename:
                        var configuredTemplateToUpdate =
                            ConfiguredTemplates.Images.FirstOrDefault(h => Path.Combine(h.PuLibraryItemResource.FolderPath, h.PuLibraryItemResource.FileNameWithoutExtension + h.PuLibraryItemResource.ContentExtension) ==
                                                                           e.ConfiguredTemplates.FilePath);
                        // Renaming changes only the tile's description. When no tile matches the
                        // path, nothing happens.
                        configuredTemplateToUpdate?.PuLibraryItemResource.UpdateDescription(e.ConfiguredTemplates.Name);
                        break;
                    default:
                        // Any mode other than Add, Delete or Rename is rejected.
                        throw new InvalidEnumArgumentException();
                }
            }
        }
        #endregion
        #endregion

        private ICommand _selectTileCommand;
        /// <summary>
        /// The command can run only when a tile is passed. A failed insert is logged inside
        /// TryInsertTemplate, so no success message is written here.
        /// </summary>
        public ICommand SelectTileCommand => _selectTileCommand ??=
            RelayCommandFactory.CreateRelayCommand(
                (PuImageBaseViewModel puImageViewModel) =>
                {
                    LogHelper.Information("Trying to insert the selected template");
                    if (TryInsertTemplate(puImageViewModel.PuLibraryItemResource))
                    {
                        LogHelper.Information("Template inserted successfully");
                    }
                }
            , (puImageViewModel) => puImageViewModel != null);

        #endregion ViewModel

    }
}
