// Stand-in for the engine's types that the wrappers name: value types laid out as the engine's, and
// empty types where only a using needs them.
namespace UnityEngine
{
	public record struct Rect(float x, float y, float width, float height);

	public record struct Vector2(float x, float y);

	public class Object;
}

namespace UnityEngine.UI
{
	public class VertexHelper;
}
