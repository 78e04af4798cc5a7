// Stand-in for the engine's value types that the wrappers name, laid out as the engine's.
namespace UnityEngine;

public record struct Rect(float x, float y, float width, float height);

public record struct Vector2(float x, float y);
