/*
 * Screen data for the character-change screen: it keeps the screen it was built for as its model
 * and holds a collection of object entries.
 */
using UiData;

namespace Fencing
{
    public class ChangeCharacterContext : Context, IModelReference
    {
        public ChangeCharacterContext(ChangeCharacterScreen model)
        {
            Model = model;
        }

        public object Model { get; private set; }

        private readonly Collection<ObjectContext> _privateObjects = new Collection<ObjectContext>();
        public Collection<ObjectContext> Objects
        {
            get { return _privateObjects; }
        }
    }
}
