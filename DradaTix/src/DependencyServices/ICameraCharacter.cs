/*
 * Declares platform queries for the camera's sensor size and focal length as floats.
 */
namespace DradaTix.DependencyServices
{
    public interface ICameraCharacter
    {
        float GetSensorSize();
        float GetFocal();
    }
}
