/*
 * Holds the foliage processing options and their defaults. Enabled, inherited from BaseSettings,
 * starts false. DeepCopy from the base returns a member-by-member copy of these values.
 */
namespace Pelretor.SPL.v80.Settings
{
    public class FoliageSettings : BaseSettings
	{
		public bool BillboardAllowConvexPolygons { get; set; }

		public int SeparateFoliageTriangleThreshold { get; set; }

		public float FlipbookVerticalAngleInRadians { get; set; }

		public int FlipbookNumberOfViews { get; set; }

		public int BillboardMaxPlaneCount { get; set; }

		public float SeparateFoliageTriangleRatio { get; set; }

		public float BillboardTrunkReductionRatio { get; set; }

		public bool BillboardFavorVerticalPlanes { get; set; }

		public float SeparateFoliageSizeThreshold { get; set; }

		public bool BillboardSubdividePlanes { get; set; }

		public float SeparateFoliageAreaThreshold { get; set; }

		public bool BillboardTwoSided { get; set; }

		public float BillboardDensity { get; set; }

		public bool BillboardUseVisibilityWeights { get; set; }

		public Enum.FoliageType FoliageType { get; set; }

        public FoliageSettings()
        {
			BillboardAllowConvexPolygons = false;
			SeparateFoliageTriangleThreshold = 10;
			// The vertical angle is stored in radians. The default of 0.0 is the same in any unit.
			FlipbookVerticalAngleInRadians = 0.0f;
			// The flipbook defaults to 9 views, and the foliage type defaults to flipbook.
			FlipbookNumberOfViews = 9;
			BillboardMaxPlaneCount = 10;
			// Among the separation and billboard ratios and thresholds, most default to 0.1. The
			// separation triangle ratio is the exception at 0.01.
			SeparateFoliageTriangleRatio = 0.01f;
			BillboardTrunkReductionRatio = 0.1f;
			BillboardFavorVerticalPlanes = false;
			SeparateFoliageSizeThreshold = 0.1f;
			BillboardSubdividePlanes = false;
			SeparateFoliageAreaThreshold = 0.1f;
			BillboardTwoSided = false;
			BillboardDensity = 0.1f;
			// Of the billboard flags, only the visibility-weights flag starts true. All the others
			// start false.
			BillboardUseVisibilityWeights = true;
			FoliageType = global::Pelretor.SPL.v80.Enum.FoliageType.SG_FOLIAGETYPE_FLIPBOOK;
        }
	  }
}
