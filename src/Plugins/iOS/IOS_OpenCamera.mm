// Called through DllImport("__Internal") by RecordPanel.Ios_and_apk_function and
// IOS_device.OpenCamera: saves the image at path to the photo album.
#import <UIKit/UIKit.h>

extern "C" void IOS_OpenCamera(const char *path)
{
    UIImage *image = [UIImage imageWithContentsOfFile:[NSString stringWithUTF8String:path]];
    if (image != nil)
    {
        UIImageWriteToSavedPhotosAlbum(image, nil, nil, nil);
    }
}
