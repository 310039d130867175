namespace GameDBLibrary
{
    /// <summary>
    /// A Vector2 field's value, read from { "x": .., "y": .. }.
    /// </summary>
    public class Vector2
    {
        public float x;
        public float y;

        public Vector2(float x, float y)
        {
            this.x = x;
            this.y = y;
        }
    }
}
