using System;
using System.Linq;
using System.Resources;
using System.Windows;
using System.Windows.Markup;
using System.Reflection;
using System.Globalization;
using System.IO;

namespace TalraVex
{
	/// <summary>
	/// Stores the current UI culture and deals with the loading of culture-specific UI image resources
	/// </summary>
	public static class Localization
	{
		/// <summary>
		/// Loads culture-specific string resources using the referenced <code>culture</code>
        /// as a key to find the associated WPF dictionary resource; if the specified
        /// UI Culture not recognised, defaults to en-US.
		/// </summary>
		/// <param name="pathToResourceXaml">Path prefix of the culture-specific resource dictionaries</param>
		/// <param name="culture">The culture that has been set as the program's UI Culture</param>
		public static void LoadStringResourcesForUICulture(string pathToResourceXaml, CultureInfo culture)
		{
            LoadStringResourcesForUICulture(Assembly.GetExecutingAssembly(), culture, pathToResourceXaml, CultureInfo.InvariantCulture.Name);
		}

        /// <summary>
        /// Loads culture-specific string resources using the referenced <code>uiCulture</code>
        /// as a key to find the associated WPF dictionary resource; if the specified
        /// UI Culture not recognised, defaults to the designated neutral culture.
        /// </summary>
        /// <param name="executingAssembly">The executing <code>Assembly</code> object</param>
        /// <param name="uiCulture">The culture that has been set as the program's UI Culture</param>
        /// <param name="pathToResourceXaml">Path prefix of the culture-specific resource dictionaries</param>
        /// <param name="neutralCultureName">Name of the neutral dictionary culture</param>
        public static void LoadStringResourcesForUICulture(Assembly executingAssembly, CultureInfo uiCulture,string pathToResourceXaml, string neutralCultureName)
        {
            ResourceDictionary culturalResourceDictionary = new ResourceDictionary();
            Application app = Application.Current;

            // If neutral culture name is empty then can't test for its existence,
            // just load the resource dictionary matching the <code>uiCulture</code>;
            // i.e. requested dictionary should exist
            if (string.IsNullOrEmpty(neutralCultureName))
            {
                try
                {
                    culturalResourceDictionary.Source = new Uri(pathToResourceXaml + uiCulture.Name + ".xaml");
                }
                catch (IOException)
                {
                    culturalResourceDictionary.Source = new Uri(pathToResourceXaml + "en-US.xaml");
                }

                app.Resources.MergedDictionaries.Add(culturalResourceDictionary);
                return;
            }

            // Get assembly's neutral culture name from the NeutralResourcesLanguageAttribute;
            // just get the first nominated language as there should only be one
            var attrs = executingAssembly.GetCustomAttributes(typeof(NeutralResourcesLanguageAttribute), true);
            if (attrs.Length>0)
            {
                NeutralResourcesLanguageAttribute languageAttr = ((NeutralResourcesLanguageAttribute)attrs[0]);
                neutralCultureName = languageAttr.CultureName;
            }

            // If the <code>uiCulture</code> is not the neutral culture then need to find a
            // dictionary matching the <code>uiCulture</code>; failing this then try
            // parent cultures up to the neutral culture; only then fall back to the
            // neutral culture's dictionary
            if (!uiCulture.Name.Equals(neutralCultureName))
            {

                while (uiCulture != CultureInfo.InvariantCulture) // i.e. try all the way to a neutral culture
                {
                    try
                    {
                        try
                        {
                            culturalResourceDictionary.Source = new Uri(pathToResourceXaml + uiCulture.Name + ".xaml");
                        }
                        catch (IOException) when (uiCulture.Parent == CultureInfo.InvariantCulture)
                        {
                            culturalResourceDictionary.Source = new Uri(pathToResourceXaml + "en-US.xaml");
                        }


                        // Remove the neutral resource dictionary that's at startup
                        foreach (ResourceDictionary resDict in app.Resources.MergedDictionaries)
                        {
                            if (resDict.Source.OriginalString.Contains(neutralCultureName))
                            {
                                int index = app.Resources.MergedDictionaries.IndexOf(resDict);
                                app.Resources.MergedDictionaries.RemoveAt(index);
                                app.Resources.MergedDictionaries.Insert(index, culturalResourceDictionary);
                                break;
                            }
                        }
                        break;
                    }
                    catch (IOException)
                    {
                        uiCulture = uiCulture.Parent;
                        continue;
                    }
                }
            }
        }

		/// <summary>
		/// Gets a localized string resource from the application's resources.
		/// </summary>
		/// <param name="resourceKey">Symbolic resource key</param>
		public static string GetLocalizedStringResource(string resourceKey)
		{
			var resource = Application.Current.TryFindResource(resourceKey);
			if (resource != null)
			{
				return resource.ToString();
			}
			return string.Empty;
		}
	}
}
