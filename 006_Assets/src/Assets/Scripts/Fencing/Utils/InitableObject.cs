/*
 * Base class whose constructor asks the shared DI container to build up the new object, using its
 * runtime type.
 */
using UnityDI;

namespace Assets.Scripts.Fencing.Utils
{
	public abstract class InitableObject
	{
		protected InitableObject()
		{
			ContainerHolder.Container.BuildUp(GetType(), this);
		}
	}
}
