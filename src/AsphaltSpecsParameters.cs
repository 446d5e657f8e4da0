/*
 * Carries coefficient and thickness values for three pavement layers (surface course,
 * bituminous-treated base and base course) as public decimal fields that callers set directly.
 */
using System;

namespace BRALAVEX.PavementAnalysis
{
    public class AsphaltSpecsParameters
    {
        public decimal surfaceCourseCoefficient;
        public decimal bituminousTreatedBaseCoefficient;
        public decimal baseCourseCoefficient;
        public decimal surfaceCourseThickness;
        public decimal bituminousTreatedBaseThickness;
        public decimal baseCourseThickness;

        /// <summary>
        /// Sets all six fields to zero, the same value a decimal field would hold by default.
        /// </summary>
        public AsphaltSpecsParameters()
        {
            surfaceCourseCoefficient = new Decimal(0);
            bituminousTreatedBaseCoefficient = new Decimal(0);
            baseCourseCoefficient = new Decimal(0);
            surfaceCourseThickness = new Decimal(0);
            bituminousTreatedBaseThickness = new Decimal(0);
            baseCourseThickness = new Decimal(0);
        }
    }
}
