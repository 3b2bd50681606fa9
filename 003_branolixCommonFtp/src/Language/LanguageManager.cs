using System.ComponentModel;
using System.Windows.Forms;

namespace branolix.Common.Language
{
    public class LanguageManager
    {
        /// <summary>
        /// Applies the form's resources of the current UI culture to the form and its controls.
        /// </summary>
        public static void UpdateLanguage(Form form)
        {
            UpdateLanguage(form, true);
        }

        /// <summary>
        /// Applies the form's resources of the current UI culture to the form, and to its controls
        /// (by their names) when includeControls is set.
        /// </summary>
        public static void UpdateLanguage(Form form, bool includeControls)
        {
            ComponentResourceManager resources = new ComponentResourceManager(form.GetType());
            resources.ApplyResources(form, "$this");
            if (includeControls)
            {
                ApplyToControls(resources, form.Controls);
            }
        }

        static void ApplyToControls(ComponentResourceManager resources, Control.ControlCollection controls)
        {
            foreach (Control control in controls)
            {
                resources.ApplyResources(control, control.Name);
                ApplyToControls(resources, control.Controls);
            }
        }
    }
}
