/*
 * Turns the active Word document's full path into a scope key: the first document path seen maps
 * to the shared add-in scope and other documents keep their own path.
 */
using PowerUser.Model.Services;
using SelveRel.Word;
using System.Runtime.InteropServices;

namespace CalreNix.Model.Services
{
  internal partial class ScopeIdentifierByActiveDocumentFullName : IServiceProviderScopeIdentifier
  {
    private readonly IWordApplication _wordApplication;
    private string _firstNamedScope;
    public ScopeIdentifierByActiveDocumentFullName(IWordApplication wordApplication)
    {
      _wordApplication = wordApplication;
    }

    public string GetCurrentScopeIdentifier()
    {
      string currentScope = null;
      try
      {
        currentScope = _wordApplication?.ActiveDocument?.FullName;
        // Until a document path is read, this stays null and is set on the next call.
        if (_firstNamedScope == null)
        {
          _firstNamedScope = currentScope;
        }
        if (currentScope == _firstNamedScope)
        {
          currentScope = "WORD_ADD_IN_SCOPE";
        }
      }
      catch (COMException)
      {
      }

      // If no document is open or the COM call fails, the shared scope is returned.
      return currentScope ?? "WORD_ADD_IN_SCOPE";
    }
  }
}
