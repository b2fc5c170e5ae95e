/*
 * Declares the platform services that shared code calls through one object: local file storage, a
 * keyed cache with optional expiry seconds, device and network details, browser, email and
 * sharing, full-screen ads, Facebook sign-in and closing the app. Each platform supplies its own
 * implementation.
 */
namespace PelnoVo
{
    public interface LocalIO
    {
        string GetDir(int id, string filename);
        void FileSave(string filename, string text);
        string FileLoad(string filename);
        bool FileExist(string path);
        void FileDelete(string path);
        void StartPlayer();
        string GetUniCode();

        string getDeviceName();
        int GetConnectionType();
        void OpenWebBrowser(string url);
        string GetLanguage();

        void SendEmail(string title, string message, string receiver);
        void ShareLink(string message);

        void PreloadFullScreenAd(bool isShowNow);

        void OpenFullScreenAd();

        void FullScreenAdRelease();

        void FacebookLogin();

        void FacebookLogout();

        void SetCache(string sign, string _content, double expireSec = -1);
        string GetCache(string sign);

        void CloseApp();
    }
}
