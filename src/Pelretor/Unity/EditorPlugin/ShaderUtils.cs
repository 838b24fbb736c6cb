/*
 * Builds HLSL shader source by replacing placeholder tokens in a function body and by appending
 * helper functions to a shader string. ApplyAlphaDiscard first calls InsertBasicSamplerMetadata,
 * so the cutOff local that its discard test reads is declared in the same function. The
 * tangent-space conversion appended by AddCalculateTangentSpaceNormalFromSourceObjectSpaceNormal
 * calls InvertMatrix, so AddInvertMatrix3x3 must also add that function to the same shader.
 */
namespace Pelretor.Unity.EditorPlugin
{
	internal class ShaderUtils
	{
		public static string InsertBasicSamplerMetadata(string hlslFunction, string headerAttributeCutoff)
		{
			// Cutoff, UV offset and scale are read from element 0 of CustomBuffer, and
			// headerAttributeCutoff names the cutoff field. For example, scale (2,2) and offset
			// (0.5,0) map TexCoord0 (0.25,0.5) to uv0 (1.0,1.0).
			return hlslFunction.Replace("[[APPLYBUFFEREDDATA]]", @"
    half cutOff = CustomBuffer[0]." + headerAttributeCutoff + @";
    half2 offset = CustomBuffer[0].Offset;
    half2 scale = CustomBuffer[0].Scale;
    half2 uv0 = (TexCoord0 * scale) + offset;
");
		}

		public static string ApplyAlphaDiscard(bool hasAlbedoChannelAndUseDiscard, bool alphaTest, string hlslFunction, string albedoMap, string cutoff, string uv)
		{
			// Both flags must be true. Otherwise only the discard token is removed, and the
			// [[APPLYBUFFEREDDATA]] token stays in the text.
			if (hasAlbedoChannelAndUseDiscard & alphaTest)
			{
				hlslFunction = InsertBasicSamplerMetadata(hlslFunction, cutoff);
				// Texture and sampler-state names are formed by appending suffixes to albedoMap,
				// so "Albedo" gives AlbedoSampler and AlbedoSamplerSamplerState. Mip 0 is sampled,
				// and an alpha at or below cutOff sets sg_DiscardValue.
				return hlslFunction.Replace("[[APPLYALPHADISCARD]]", @"
    if(SAMPLE_TEXTURE2D_LOD(" + albedoMap + "Sampler, " + albedoMap + "SamplerSamplerState, " + uv + @", 0).a <= cutOff)
    {
        sg_DiscardValue = true;
    }
");
			}
			else
			{
				return hlslFunction.Replace("[[APPLYALPHADISCARD]]", string.Empty);
			}
		}

		public static string AddInvertMatrix3x3( string shader )
		{
			// The emitted function divides the cofactors by the determinant. When the
			// determinant's magnitude is below 1e-6, it returns the identity matrix instead of
			// dividing.
			shader += @"
float3x3 InvertMatrix(float3x3 m)
{
    // Calculate the determinant of the 3x3 matrix
    float det = m._11 * (m._22 * m._33 - m._23 * m._32) -
                m._12 * (m._21 * m._33 - m._23 * m._31) +
                m._13 * (m._21 * m._32 - m._22 * m._31);

    // Check if the determinant is non-zero (matrix is invertible)
    if (abs(det) < 1e-6)
    {
        // Return an identity matrix if the determinant is zero
        return float3x3(1, 0, 0, 0, 1, 0, 0, 0, 1);
    }

    // Calculate the inverse of the matrix
    float invDet = 1.0 / det;
    float3x3 inv;
    inv._11 = invDet * (m._22 * m._33 - m._23 * m._32);
    inv._12 = -invDet * (m._12 * m._33 - m._13 * m._32);
    inv._13 = invDet * (m._12 * m._23 - m._13 * m._22);
    inv._21 = -invDet * (m._21 * m._33 - m._23 * m._31);
    inv._22 = invDet * (m._11 * m._33 - m._13 * m._31);
    inv._23 = -invDet * (m._11 * m._23 - m._13 * m._21);
    inv._31 = invDet * (m._21 * m._32 - m._22 * m._31);
    inv._32 = -invDet * (m._11 * m._32 - m._12 * m._31);
    inv._33 = invDet * (m._11 * m._22 - m._12 * m._21);
    return inv;
}";
			return shader;
		}

		public static string AddCalculateObjectSpaceNormalFromSourceTangentSpaceNormal( string shader, string sourceTangentFieldName, string sourceBitangentFieldName, string sourceNormalFieldName )
		{
			// Each basis vector is normalized before it is weighted, so an input of (0,0,1)
			// returns the normalized normal field.
			shader += @"
float3 CalculateObjectSpaceNormalFromSourceTangentSpaceNormal(float3 sourceTangentSpaceNormal)
{
    float3 tangentSpaceNormal = normalize(sourceTangentSpaceNormal);
    
    float3 objectSpaceNormal = tangentSpaceNormal.x * normalize(" + sourceTangentFieldName + @") +
                               tangentSpaceNormal.y * normalize(" + sourceBitangentFieldName + @") +
                               tangentSpaceNormal.z * normalize(" + sourceNormalFieldName + @");
    
	return normalize(objectSpaceNormal);
}";

			return shader;
		}

		public static string AddCalculateTangentSpaceNormalFromSourceObjectSpaceNormal( string shader, bool perFragmentBitangent, string destinationTangentFieldName, string destinationBitangentFieldName, string destinationNormalFieldName )
		{
			string bitangentCalculateString = @"
    float3 destinationBitangent = " + destinationBitangentFieldName + @";";

			// The bitangent is rebuilt as cross(N, T). It is then flipped, if needed, to point the
			// same way as the supplied bitangent field.
			if ( perFragmentBitangent )
			{
				bitangentCalculateString =
@"
    float3 destinationBitangent = cross(" + destinationNormalFieldName + ", " + destinationTangentFieldName + @");
    destinationBitangent *= sign(dot(destinationBitangent, " + destinationBitangentFieldName + @"));
";
			}

			// The rows are T, B and N, so multiplying the row vector by the inverse matrix undoes
			// the weighted sum formed in the object-space conversion.
			shader +=
@"
float3 CalculateTangentSpaceNormalFromSourceObjectSpaceNormal(float3 objectSpaceNormal)
{
" + bitangentCalculateString + @"
    
float3x3 TBN = float3x3(" + destinationTangentFieldName + @", destinationBitangent, " + destinationNormalFieldName + @");
    TBN = InvertMatrix( TBN );
    float3 tangentSpaceNormal = mul(objectSpaceNormal, TBN);
	return normalize(tangentSpaceNormal);
}";

			return shader;
		}
	}
}
