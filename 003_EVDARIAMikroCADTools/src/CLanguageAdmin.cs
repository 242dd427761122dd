/*
 * Holds a language choice, its CultureInfo and a ResourceManager for one named string resource in
 * an assembly, and returns strings for that culture. The constructors set the resource name
 * through the stCurrStringResource setter, which builds the ResourceManager, and start with the
 * Default language. SetLanguage builds an instance, applies the requested language and also sets
 * the calling thread's UI culture. The GetString overloads swallow every exception and return ""
 * instead.
 */
using System.Reflection;
using System.Globalization;
using System.Resources;
using System.Windows.Forms;
using System.Threading;

namespace EVDARIA.MikroCADTools {
//-----------------------------------------------------------------------------
// CLanguageAdmin - class
//-----------------------------------------------------------------------------
public class CLanguageAdmin
{
	private LanguageID				m_Language;
	private CultureInfo			    m_CultureInfo;
	private string					m_stCurrStringResource;
	private ResourceManager			m_ResourceManager;
	private Assembly				m_Assembly;

	/// <summary>
	/// Uses this assembly's "EVDARIA.MikroCADTools.Strings" resource, and also switches the
	/// calling thread's UI culture, which affects every later resource lookup on that thread.
	/// </summary>
	public static CLanguageAdmin SetLanguage (LanguageID Language = LanguageID.Default){
		CLanguageAdmin LanguageAdmin = new CLanguageAdmin ();
    if (LanguageAdmin != null){
		  LanguageAdmin.Language = Language;
		  System.Threading.Thread.CurrentThread.CurrentUICulture = GetCultureInfo (Language);
    }

		return LanguageAdmin;
	}

	/// <summary>
	/// Same as the parameterless overload, but reads strings from the given resource name in the
	/// given assembly.
	/// </summary>
	public static CLanguageAdmin SetLanguage (string stStringRes, Assembly Ass, LanguageID Language = LanguageID.Default){
		CLanguageAdmin LanguageAdmin = new CLanguageAdmin (stStringRes, Ass);
    if (LanguageAdmin != null)
    {
      LanguageAdmin.Language = Language;
      System.Threading.Thread.CurrentThread.CurrentUICulture = GetCultureInfo (Language);
    }

		return LanguageAdmin;
	}
	
	public CLanguageAdmin ()
	{
		m_stCurrStringResource = "";
		m_Assembly = Assembly.GetExecutingAssembly();
		m_ResourceManager = null;
		stCurrStringResource = "EVDARIA.MikroCADTools.Strings";
		CreateCultureInfo (LanguageID.Default);
	}

	public CLanguageAdmin (string stStringRes, Assembly Ass)
	{
		m_stCurrStringResource = "";

		m_Assembly = Ass;
		m_ResourceManager = null;
		stCurrStringResource = stStringRes;
		
		CreateCultureInfo (LanguageID.Default);
	}

	public string GetString(string stID)
	{
		try {
			// ResourceManager loads resources lazily, so a wrong resource name surfaces here as an
			// exception and becomes "". A missing key makes ResourceManager return null rather
			// than "".
			return (m_ResourceManager != null) ? m_ResourceManager.GetString (stID, m_CultureInfo) : "";
		}
		catch {
			return "";
		}
	}

	public string GetString(string stID, string stResource, Assembly Ass = null)
	{
		try {
      if (Ass == null) Ass = m_Assembly;
			// Builds a fresh manager on each call, independent of m_ResourceManager, but still
			// uses this instance's culture.
			ResourceManager resMan = new ResourceManager (stResource, Ass);
			return (resMan != null) ? resMan.GetString (stID, m_CultureInfo) : "";
		}
		catch {
			return "";
		}
	}

	public static System.Globalization.CultureInfo GetCultureInfo (LanguageID Language){
		switch (Language){
			case LanguageID.English: return new System.Globalization.CultureInfo ("en-US");
			case LanguageID.German:	return new System.Globalization.CultureInfo ("de-DE");
		}
		// Default and any other unlisted value fall back to en-US.
		return new CultureInfo ("en-US");
	}

	public LanguageID Language
	{
		get {
			return m_Language;
		}
		set {
			CreateCultureInfo (value);
		}
	}

	public CultureInfo CultureInfo
	{
		get {
			return m_CultureInfo;
		}
	}

	public string stCurrStringResource
	{
		get {
			return m_stCurrStringResource;
		}
		set{	CreateResourceManager(value);
		}
	}

	private void CreateCultureInfo(LanguageID Language){
    // Reset first, so m_Language only takes the requested value once a culture was obtained.
    m_Language = LanguageID.Default;
    m_CultureInfo = GetCultureInfo(Language);

  	if(m_CultureInfo != null)  m_Language = Language;
	}

	private void CreateResourceManager (string stResource){
		m_stCurrStringResource = "";
		m_ResourceManager      = new ResourceManager (stResource, m_Assembly);

    if(m_ResourceManager != null){
      m_stCurrStringResource = stResource;
	  }
	}

}
}
