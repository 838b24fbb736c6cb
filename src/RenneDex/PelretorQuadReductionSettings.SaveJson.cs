/*
 * Serializes the quad-reduction settings into a Newtonsoft JObject. Each setting is written under
 * a key equal to its property name. When requested, the matching editor control's own SaveJson
 * output is added under the same name with a UI suffix. Keys are created at runtime as the dynamic
 * object's members are assigned, and they appear in the order they are assigned.
 */
using UnityEngine;
using UnityEditor;


using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

namespace RenneDex
{
    public partial class PelretorQuadReductionSettings : PelretorSettings
    {
		/// <summary>
		/// The flag only decides whether the UI entries are added, since setting values are written
		/// in every case. A false call yields twelve keys and a true call yields twenty-four.
		/// </summary>
		public override JObject SaveJson		(bool serializeUIComponents)
		{
			// Declared dynamic so that assigning a member name that does not exist adds a JSON
			// property; this relies on the runtime binder from Microsoft.CSharp.
			dynamic parentJsonObject						= new JObject();
			
			
			parentJsonObject.ReductionTargetPolygonRatioEnabled		= ReductionTargetPolygonRatioEnabled;
			
			if(serializeUIComponents)
				parentJsonObject.ReductionTargetPolygonRatioEnabledUI	= ReductionTargetPolygonRatioEnabledUI.SaveJson();
			
			
			parentJsonObject.ReductionTargetPolygonRatio			= ReductionTargetPolygonRatio;
			
			if(serializeUIComponents)
				parentJsonObject.ReductionTargetPolygonRatioUI		= ReductionTargetPolygonRatioUI.SaveJson();
			
			
			parentJsonObject.ReductionTargetPolygonCountEnabled		= ReductionTargetPolygonCountEnabled;
			
			if(serializeUIComponents)
				parentJsonObject.ReductionTargetPolygonCountEnabledUI	= ReductionTargetPolygonCountEnabledUI.SaveJson();
			
			
			parentJsonObject.ReductionTargetPolygonCount			= ReductionTargetPolygonCount;
			
			if(serializeUIComponents)
				parentJsonObject.ReductionTargetPolygonCountUI		= ReductionTargetPolygonCountUI.SaveJson();
			
			
			parentJsonObject.ReductionTargetMaxDeviationEnabled		= ReductionTargetMaxDeviationEnabled;
			
			if(serializeUIComponents)
				parentJsonObject.ReductionTargetMaxDeviationEnabledUI	= ReductionTargetMaxDeviationEnabledUI.SaveJson();
			
			
			parentJsonObject.ReductionTargetMaxDeviation				= ReductionTargetMaxDeviation;
			
			if(serializeUIComponents)
				parentJsonObject.ReductionTargetMaxDeviationUI		= ReductionTargetMaxDeviationUI.SaveJson();
			
			
			parentJsonObject.ReductionTargetOnScreenSizeEnabled		= ReductionTargetOnScreenSizeEnabled;
			
			if(serializeUIComponents)
				parentJsonObject.ReductionTargetOnScreenSizeEnabledUI	= ReductionTargetOnScreenSizeEnabledUI.SaveJson();
			
			
			parentJsonObject.ReductionTargetOnScreenSize				= ReductionTargetOnScreenSize;
			
			if(serializeUIComponents)
				parentJsonObject.ReductionTargetOnScreenSizeUI		= ReductionTargetOnScreenSizeUI.SaveJson();
			
			
			// Cast to int before storing, so the JSON holds a number rather than a name; any
			// change to which number stands for which condition alters how saved files read.
			parentJsonObject.ReductionTargetStopCondition			= (int)ReductionTargetStopCondition;
			
			if(serializeUIComponents)
				parentJsonObject.ReductionTargetStopConditionUI		= ReductionTargetStopConditionUI.SaveJson();
			
			
			parentJsonObject.UseWelding								= UseWelding;
			
			if(serializeUIComponents)
				parentJsonObject.UseWeldingUI							= UseWeldingUI.SaveJson();
			
			
			parentJsonObject.MergeGeometries							= MergeGeometries;
			
			if(serializeUIComponents)
				parentJsonObject.MergeGeometriesUI					= MergeGeometriesUI.SaveJson();
			
			
			parentJsonObject.KeepUnprocessedSceneMeshes				= KeepUnprocessedSceneMeshes;
			
			if(serializeUIComponents)
				parentJsonObject.KeepUnprocessedSceneMeshesUI			= KeepUnprocessedSceneMeshesUI.SaveJson();
			
			
			
			// The dynamic object is returned through the JObject return type, holding the setting
			// keys even when no UI entries were added.
			return parentJsonObject;
		}
	}
}
