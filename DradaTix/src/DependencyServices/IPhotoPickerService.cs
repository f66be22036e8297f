/*
 * Declares an asynchronous picker that takes a count and returns ImagesModel items.
 */
using System.Collections.Generic;
using System.Threading.Tasks;

namespace DradaTix.DependencyServices
{
    public interface IPhotoPickerService
    {
        Task<IEnumerable<ImagesModel>> GetImageStreamAsync(int count);
    }
}
