/*
 * Screen data for country selection: it keeps the object it was built for as its model and holds
 * the list of country entries.
 */
using UiData;

namespace Fencing
{
    public class ChangeCountryContext : Context, IModelReference
    {
        public ChangeCountryContext(object model)
        {
            Model = model;
        }

        public object Model { get; private set; }

        private readonly Collection<CountryContext> _privateCountries = new Collection<CountryContext>();
        public Collection<CountryContext> Countries
        {
            get { return _privateCountries; }
        }

    }
}
