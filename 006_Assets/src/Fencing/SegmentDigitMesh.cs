using System.Collections.Generic;
using UnityEngine;

namespace Fencing
{
    /// <summary>
    /// Seven-segment digits drawn by one mesh: each digit is seven segment quads (a to g), the digits one after another,
    /// the whole row repeated for each copy (the arena timer shows it on several sides). SetValue lights a digit's
    /// segments of the value (opaque vertex colours) and darkens the others (clear).
    /// </summary>
    public class SegmentDigitMesh
    {
        private const int SegmentsPerDigit = 7;
        private const int VerticesPerSegment = 4;

        // The lit segments of each decimal digit, a bit a segment (a = bit 0 ... g = bit 6).
        private static readonly int[] DigitSegments = { 0x3F, 0x06, 0x5B, 0x4F, 0x66, 0x6D, 0x7D, 0x07, 0x7F, 0x6F };

        private readonly Mesh _mesh;
        private readonly int _copies;
        private readonly List<int> _values = new List<int>();

        public SegmentDigitMesh(MeshFilter digits, int copies)
        {
            _mesh = digits.mesh;
            _copies = Mathf.Max(1, copies);
        }

        public void SetValue(int value, int position)
        {
            while (_values.Count <= position)
                _values.Add(0);
            _values[position] = value;

            var digitVertices = SegmentsPerDigit * VerticesPerSegment;
            var colors = new Color[_copies * _values.Count * digitVertices];
            for (var vertex = 0; vertex < colors.Length; vertex++)
            {
                var digit = vertex / digitVertices % _values.Count;
                var segment = vertex % digitVertices / VerticesPerSegment;
                var lit = (DigitSegments[_values[digit] % 10] >> segment & 1) != 0;
                colors[vertex] = lit ? Color.white : Color.clear;
            }

            _mesh.colors = colors;
        }
    }
}
