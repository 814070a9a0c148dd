/*
 * Produces pseudo-random numbers from a linear congruential generator whose seed is kept in the
 * shared state. Every draw advances that stored seed, so results repeat for the same starting
 * seed, and all helpers build on Random().
 */
namespace DraviBex.SharedLogic.Modules
{
	using System.Collections.Generic;
	using DraviBex.SharedLogicBase;

	public class RandomModule
	{
		private SharedLogicCore _sharedLogic;

		public RandomModule(SharedLogicCore sharedLogic)
		{
			_sharedLogic = sharedLogic;
		}
		
		internal float Random()
		{
			// For example, seed 0 becomes 49297 and returns about 0.2113; with a non-negative
			// seed, the result stays in [0, 1).
			int seed = (int) ((_sharedLogic.State.RandomSeed * 9301L + 49297L) % 233280L);
			_sharedLogic.State.RandomSeed = seed;
			return seed / 233280f;
		}

		internal int RandomInt(int max)
		{
			// Truncation gives 0 to max-1 for a positive max.
			return (int) (Random() * max);
		}

		internal int RandomInt(int min, int max)
		{
			int delta = max - min;
			return RandomInt(delta) + min;
		}

		internal float RandomFloat(float min, float max)
		{
			var delta = LordaraMathf.Abs(max - min);
			return min + Random() * delta;
		}

		public void Shuffle<T>(IList<T> list)
		{
			int n = list.Count;
			while (n > 1)
			{
				n--;
				// Picks k from 0 to n, so every earlier slot, including n itself, can swap into
				// position n.
				int k = RandomInt(n + 1);
				T value = list[k];
				list[k] = list[n];
				list[n] = value;
			}
		}
	}
}
