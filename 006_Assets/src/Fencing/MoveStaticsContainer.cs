/*
 * Sums the absolute lengths of start-to-end movements and returns the total rounded, clearing
 * itself on each read.
 */
using System;
using UnityEngine;

namespace Fencing
{
    public class MoveStaticsContainer
    {
        private float _startingPosition;
        private float _endPosition;
        private float _distanceTraveled;
        
        public MoveStaticsContainer()
        {
            
        }

        /// <summary>
        /// Reading this is destructive. For example, legs 1.2→3.7 and 3.7→2.1 add 2.5 + 1.6 = 4.1,
        /// which is returned as 4, and then every field resets to 0.
        /// </summary>
        public float ResultDistanceTraveled
        {
            get
            {
                var result = Mathf.Round(_distanceTraveled);
                ClearStats();
                return result;
            }
        }

        public void InitStartPosition(float position)
        {
            _startingPosition = position;
        }

        public void InitEndPosition(float position)
        {
            _endPosition = position;
            AddDistanceTraveled();
        }

        private void AddDistanceTraveled()
        {
            _distanceTraveled += Math.Abs(_endPosition - _startingPosition);
        }

        private void ClearStats()
        {
            _startingPosition = 0;
            _endPosition = 0;
            _distanceTraveled = 0;
        }
    }
}
