/*
 * Xorshift128 pseudo-random generator that keeps its own four-word state, so each instance gives a
 * repeatable sequence once it is seeded through setRandomSeed.
 */
using UnityEngine;
namespace PrideRia
{
	public class RandomNumber : MonoBehaviour
	{
		public int randomSeed;
		
		uint[] seed = new uint[] {123456789, 362436069, 521288629, 88675123};
		
		
		public void setRandomSeed(int seedNumber)
		{
            uint number = (uint)seedNumber;
			for(uint i=0;i < 4;i++)
			{
				// Each state word is built from the previous one using the multiplier 1812433253
				// plus its index, and uint arithmetic wraps around.
				seed[i] = number = (1812433253 * (number ^ (number >> 30)) + i);
			}
		}
		
		public uint getRand()
		{
			uint tempData;
			seed[0] = tempData = (seed[0] ^ (seed[0] << 11));
			seed[0] = seed[1];
			seed[1] = seed[2];
			seed[2] = seed[3];
			seed[3] = (seed[3] ^ (seed[3] >> 19)) ^ (tempData ^ (tempData >>8));
			return seed[3];
		}
		
		public float getRandDec()
		{
			uint randValue = getRand();
			float tempData = (float)(randValue / 4294967294.0);
			return tempData;
		}
	}
}
