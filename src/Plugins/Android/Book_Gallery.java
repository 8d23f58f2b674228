package com.gallery_book.gallery.gallery_book;

import android.app.Activity;
import android.media.MediaScannerConnection;

/**
 * Called through AndroidJavaObject by RecordPanel.Ios_and_apk_function and
 * Android_device.APK_device: asks the media scanner to add the photo at path to the gallery.
 */
public class Book_Gallery {
    public void galleryAddPic(Activity activity, String path) {
        MediaScannerConnection.scanFile(activity, new String[] { path }, null, null);
    }
}
