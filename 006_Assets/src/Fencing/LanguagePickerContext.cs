/*
 * View model for the language picker: a collection of LanguageContext entries, plus Model, the
 * object that created it.
 */
using UiData;

namespace Fencing
{
    public class LanguagePickerContext : Context, IModelReference
    {
        private readonly Collection<LanguageContext> _privateLanguages = new Collection<LanguageContext>();

        public LanguagePickerContext(object model)
        {
            Model = model;
        }

        public object Model { get; private set; }

        public Collection<LanguageContext> Languages => _privateLanguages;
    }
}
