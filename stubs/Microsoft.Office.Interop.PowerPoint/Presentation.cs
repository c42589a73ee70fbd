// Stand-in for Office's Microsoft.Office.Interop.PowerPoint.Presentation (Office can't run here).
using System.IO;
using System.Linq;
using System.Runtime.InteropServices;
using Microsoft.Office.Core;
using Microsoft.Vbe.Interop;

namespace Microsoft.Office.Interop.PowerPoint
{
    /// <summary>
    /// A presentation: its slides, designs, page setup, windows and tags. A new presentation has one design,
    /// "Office Theme". Saving writes the file without content: no Office file format is written here.
    /// </summary>
    public class Presentation
    {
        private readonly bool _isReadOnly;
        private Master _handoutMaster;

        /// <summary>
        /// Initializes an empty presentation of <paramref name="application"/> named after <paramref name="fullName"/>
        /// (a file path, or a name for a presentation that was never saved).
        /// </summary>
        internal Presentation(Application application, string fullName, bool isReadOnly)
        {
            Application = application;
            FullName = fullName;
            _isReadOnly = isReadOnly;
            Slides = new Slides(this);
            Windows = new DocumentWindows();
            Designs.Items.Add(new Design(this, "Office Theme"));
        }

        /// <summary>
        /// The application the presentation is in.
        /// </summary>
        public Application Application { get; }

        /// <summary>
        /// The path and name of the presentation's file, or its name when it was never saved.
        /// </summary>
        public string FullName { get; private set; }

        /// <summary>
        /// The name of the presentation (with the file extension once saved).
        /// </summary>
        public string Name => System.IO.Path.GetFileName(FullName);

        /// <summary>
        /// The folder of the presentation's file; empty when it was never saved.
        /// </summary>
        public string Path => System.IO.Path.GetDirectoryName(FullName) ?? string.Empty;

        /// <summary>
        /// The slides of the presentation.
        /// </summary>
        public Slides Slides { get; }

        /// <summary>
        /// The slide size and orientation.
        /// </summary>
        public PageSetup PageSetup { get; } = new PageSetup();

        /// <summary>
        /// The sections of the presentation.
        /// </summary>
        public SectionProperties SectionProperties { get; } = new SectionProperties();

        /// <summary>
        /// The designs of the presentation.
        /// </summary>
        public Designs Designs { get; } = new Designs();

        /// <summary>
        /// The slide master of the first design.
        /// </summary>
        public Master SlideMaster => Designs[1].SlideMaster;

        /// <summary>
        /// The handout master.
        /// </summary>
        public Master HandoutMaster => _handoutMaster ??= new Master(null, this, "Handout Master");

        /// <summary>
        /// The password to open the presentation.
        /// </summary>
        public string Password { get; set; } = string.Empty;

        /// <summary>
        /// The print options.
        /// </summary>
        public PrintOptions PrintOptions { get; } = new PrintOptions();

        /// <summary>
        /// The Visual Basic project of the presentation.
        /// </summary>
        public VBProject VBProject { get; } = new VBProject();

        /// <summary>
        /// The language of the presentation.
        /// </summary>
        public MsoLanguageID DefaultLanguageID { get; set; }

        /// <summary>
        /// The built-in document properties (title, author, ...).
        /// </summary>
        public object BuiltInDocumentProperties { get; } = new DocumentProperties();

        /// <summary>
        /// The tags of the presentation.
        /// </summary>
        public Tags Tags { get; } = new Tags();

        /// <summary>
        /// The document windows showing the presentation.
        /// </summary>
        public DocumentWindows Windows { get; }

        /// <summary>
        /// The shape whose formatting new shapes take (see <see cref="Shape.SetShapesDefaultProperties"/>).
        /// </summary>
        internal Shape DefaultShape { get; set; }

        /// <summary>
        /// The window the presentation is worked on in: the active window when it shows the presentation, else its first window;
        /// null when the presentation has no window.
        /// </summary>
        internal DocumentWindow Window => Windows.Items.Contains(Application.ActiveWindowOrNull)
            ? Application.ActiveWindowOrNull
            : Windows.Items.FirstOrDefault();

        /// <summary>
        /// Saves the presentation to its file.
        /// </summary>
        public void Save()
        {
            if (string.IsNullOrEmpty(Path))
            {
                throw new COMException("The presentation has never been saved; save it with SaveAs.");
            }

            if (_isReadOnly)
            {
                throw new COMException($"'{FullName}' is read-only.");
            }

            Write(FullName);
        }

        /// <summary>
        /// Saves the presentation to <paramref name="FileName"/>, which becomes its file.
        /// </summary>
        public void SaveAs(string FileName, PpSaveAsFileType FileFormat = PpSaveAsFileType.ppSaveAsDefault,
            MsoTriState EmbedTrueTypeFonts = MsoTriState.msoTriStateMixed)
        {
            var fullName = System.IO.Path.GetFullPath(FileName);
            Write(fullName);
            FullName = fullName;
        }

        /// <summary>
        /// Saves a copy of the presentation to <paramref name="FileName"/>; the presentation keeps its file.
        /// </summary>
        public void SaveCopyAs(string FileName, PpSaveAsFileType FileFormat = PpSaveAsFileType.ppSaveAsDefault,
            MsoTriState EmbedTrueTypeFonts = MsoTriState.msoTriStateMixed)
        {
            File.WriteAllBytes(System.IO.Path.GetFullPath(FileName), new byte[0]);
        }

        /// <summary>
        /// Closes the presentation and its windows.
        /// </summary>
        public void Close()
        {
            Application.ClosePresentation(this);
        }

        /// <summary>
        /// Removes document information of the given kind (comments, or all the information kept here).
        /// </summary>
        public void RemoveDocumentInformation(PpRemoveDocInfoType Type)
        {
            if (Type == PpRemoveDocInfoType.ppRDIComments || Type == PpRemoveDocInfoType.ppRDIAll)
            {
                foreach (Slide slide in Slides)
                {
                    slide.Comments.Items.Clear();
                }
            }
        }

        /// <summary>
        /// Names the last undo entry.
        /// </summary>
        public void SetUndoText(string Text)
        {
        }

        private void Write(string fullName)
        {
            var cancel = false;
            Application.RaisePresentationBeforeSave(this, ref cancel);
            if (cancel)
            {
                return;
            }

            File.WriteAllBytes(fullName, new byte[0]);
            Application.RaisePresentationSave(this);
        }
    }
}
