namespace GameDBLibrary
{
    /// <summary>
    /// A VECTOR3 field's value, read from { "x": .., "y": .., "z": .. }.
    /// </summary>
    public class Vector3
    {
        public float x;
        public float y;
        public float z;

        public Vector3(float x, float y, float z)
        {
            this.x = x;
            this.y = y;
            this.z = z;
        }
    }
}
