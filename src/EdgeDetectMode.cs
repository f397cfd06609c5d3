/*
 * Five edge-detection modes, numbered 0 to 4, built on depth, normals or luminance.
 */
using System;
using Boo.Lang.Runtime;

[Serializable()]public enum EdgeDetectMode : int
{
	TriangleDepthNormals,
	RobertsCrossDepthNormals,
	SobelDepth,
	SobelDepthThin,
	TriangleLuminance
}
