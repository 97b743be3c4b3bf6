// Stand-in for Unity's Transform and RectTransform: position, scale and rotation are stored values.
// There is no parent/child hierarchy, so position and localPosition are the same value (as for a
// root object), and so are eulerAngles and localEulerAngles.
namespace UnityEngine
{
    public class Transform : Component
    {
        public Vector3 localPosition { get; set; }
        public Vector3 localScale { get; set; } = new Vector3(1f, 1f, 1f);
        public Vector3 localEulerAngles { get; set; }

        public Vector3 position
        {
            get { return localPosition; }
            set { localPosition = value; }
        }

        public Vector3 eulerAngles
        {
            get { return localEulerAngles; }
            set { localEulerAngles = value; }
        }

        // Adds the angles, each kept in [0, 360) as Unity reports them.
        public void Rotate(Vector3 eulers)
        {
            Vector3 a = localEulerAngles;
            localEulerAngles = new Vector3(Wrap(a.x + eulers.x), Wrap(a.y + eulers.y), Wrap(a.z + eulers.z));
        }

        // Drawing order is not simulated, so there is nothing to reorder.
        public void SetAsLastSibling() { }

        static float Wrap(float angle)
        {
            angle %= 360f;
            return angle < 0f ? angle + 360f : angle;
        }
    }

    public class RectTransform : Transform
    {
        public Vector2 anchoredPosition { get; set; }
    }
}
