global using Matrix = Microsoft.Xna.Framework.Matrix;
global using Vector2 = Microsoft.Xna.Framework.Vector2;
global using Vector3 = Microsoft.Xna.Framework.Vector3;
global using Quaternion = Microsoft.Xna.Framework.Quaternion;
global using Viewport = Microsoft.Xna.Framework.Graphics.Viewport;
global using Ray = Microsoft.Xna.Framework.Ray;
