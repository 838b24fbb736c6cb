/*
 * Copies and serializes the normal and tangent calculation settings group. DeepCopy builds a fresh
 * instance, fills it with deep copies of this group's eight UI entries, points each copy at the
 * new group and adds them to Items in a fixed order. SaveJson writes the eight setting values to a
 * JSON object and, on request, each UI entry's JSON under the same name with a "UI" suffix.
 */
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using UnityEngine;

namespace RenneDex
{
	public partial class PelretorNormalCalculationSettings : PelretorSettings
	{   
		////////////////////////////////////////////////////////////////////////////////////////////////////////
        public override PelretorSettings DeepCopy()
        {
			var _out = new PelretorNormalCalculationSettings();
			// Clearing first drops any entries the new instance already holds, so Items ends up
			// with exactly the eight copies added below and no duplicates.
			_out.Items.Clear();
			////////////////////////////////////////////////////////////////////////////////////////////////////////
			_out.ReplaceNormalsUI = ReplaceNormalsUI.DeepCopy();
			// Without this reparenting, the copied entry would still point at this group, so
			// changes made through it would reach the original tree.
			_out.ReplaceNormalsUI.Parent = _out;
			_out.Items.Add(_out.ReplaceNormalsUI);
			_out.RepairInvalidNormalsUI = RepairInvalidNormalsUI.DeepCopy();
			_out.RepairInvalidNormalsUI.Parent = _out;
			_out.Items.Add(_out.RepairInvalidNormalsUI);
			_out.HardEdgeAngleUI = HardEdgeAngleUI.DeepCopy();
			_out.HardEdgeAngleUI.Parent = _out;
			_out.Items.Add(_out.HardEdgeAngleUI);
			_out.ReplaceTangentsUI = ReplaceTangentsUI.DeepCopy();
			_out.ReplaceTangentsUI.Parent = _out;
			_out.Items.Add(_out.ReplaceTangentsUI);
			_out.ReorthogonalizeTangentSpaceUI = ReorthogonalizeTangentSpaceUI.DeepCopy();
			_out.ReorthogonalizeTangentSpaceUI.Parent = _out;
			_out.Items.Add(_out.ReorthogonalizeTangentSpaceUI);
			_out.ScaleByAreaUI = ScaleByAreaUI.DeepCopy();
			_out.ScaleByAreaUI.Parent = _out;
			_out.Items.Add(_out.ScaleByAreaUI);
			_out.ScaleByAngleUI = ScaleByAngleUI.DeepCopy();
			_out.ScaleByAngleUI.Parent = _out;
			_out.Items.Add(_out.ScaleByAngleUI);
			_out.SnapNormalsToFlatSurfacesUI = SnapNormalsToFlatSurfacesUI.DeepCopy();
			_out.SnapNormalsToFlatSurfacesUI.Parent = _out;
			_out.Items.Add(_out.SnapNormalsToFlatSurfacesUI);
			return _out;
        }

        public override JObject SaveJson(bool serializeUIComponents)
        {
			// Through dynamic, each member assignment below adds a JSON property of that name,
			// resolved by the Microsoft.CSharp runtime binder.
			dynamic _out = new JObject();
			////////////////////////////////////////////////////////////////////////////////////////////////////////
			_out.ReplaceNormals = ReplaceNormals;
			// Only the UI entries are optional: the plain values are written every time, so the
			// object always holds all eight setting values.
			if (serializeUIComponents) _out.ReplaceNormalsUI = ReplaceNormalsUI.SaveJson();
			_out.RepairInvalidNormals = RepairInvalidNormals;
			if (serializeUIComponents) _out.RepairInvalidNormalsUI = RepairInvalidNormalsUI.SaveJson();
			_out.HardEdgeAngle = HardEdgeAngle;
			if (serializeUIComponents) _out.HardEdgeAngleUI = HardEdgeAngleUI.SaveJson();
			_out.ReplaceTangents = ReplaceTangents;
			if (serializeUIComponents) _out.ReplaceTangentsUI = ReplaceTangentsUI.SaveJson();
			_out.ReorthogonalizeTangentSpace = ReorthogonalizeTangentSpace;
			if (serializeUIComponents) _out.ReorthogonalizeTangentSpaceUI = ReorthogonalizeTangentSpaceUI.SaveJson();
			_out.ScaleByArea = ScaleByArea;
			if (serializeUIComponents) _out.ScaleByAreaUI = ScaleByAreaUI.SaveJson();
			_out.ScaleByAngle = ScaleByAngle;
			if (serializeUIComponents) _out.ScaleByAngleUI = ScaleByAngleUI.SaveJson();
			_out.SnapNormalsToFlatSurfaces = SnapNormalsToFlatSurfaces;
			if (serializeUIComponents) _out.SnapNormalsToFlatSurfacesUI = SnapNormalsToFlatSurfacesUI.SaveJson();
			// The dynamic value is converted back to JObject at runtime when returned.
			return _out;
		}
	}
}
