/*
 * Lists the element types an array can hold, each with a fixed int value from 0 to 47. Integer
 * kinds come in blocks of four (scalar, Vec2, Vec3, Vec4), so Int16Vec3 is 20 + 2 = 22. Float
 * kinds come in blocks of eight that mix vectors, quaternions and matrices.
 */
using System;

namespace Pelretor.JALNORO.containers {

	public enum EArrayValueType : int {
		Uint8 = 0,
		Uint8Vec2 = 1,
		Uint8Vec3 = 2,
		Uint8Vec4 = 3,
		Uint16 = 4,
		Uint16Vec2 = 5,
		Uint16Vec3 = 6,
		Uint16Vec4 = 7,
		Uint32 = 8,
		Uint32Vec2 = 9,
		Uint32Vec3 = 10,
		Uint32Vec4 = 11,
		Uint64 = 12,
		Uint64Vec2 = 13,
		Uint64Vec3 = 14,
		Uint64Vec4 = 15,
		Int8 = 16,
		Int8Vec2 = 17,
		Int8Vec3 = 18,
		Int8Vec4 = 19,
		Int16 = 20,
		Int16Vec2 = 21,
		Int16Vec3 = 22,
		Int16Vec4 = 23,
		Int32 = 24,
		Int32Vec2 = 25,
		Int32Vec3 = 26,
		Int32Vec4 = 27,
		Int64 = 28,
		Int64Vec2 = 29,
		Int64Vec3 = 30,
		Int64Vec4 = 31,
		Float32 = 32,
		Float32Quat = 33,
		Float32Vec2 = 34,
		Float32Mat2 = 35,
		Float32Vec3 = 36,
		Float32Mat3 = 37,
		Float32Vec4 = 38,
		Float32Mat4 = 39,
		Float64 = 40,
		Float64Quat = 41,
		Float64Vec2 = 42,
		Float64Mat2 = 43,
		Float64Vec3 = 44,
		Float64Mat3 = 45,
		Float64Vec4 = 46,
		Float64Mat4 = 47,
	}
}
