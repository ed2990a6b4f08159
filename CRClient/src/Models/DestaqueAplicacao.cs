/*
 * Youtube holds a video id and a description next to two shared base URLs. Destaque holds a text
 * and a URL. Both start with empty strings, not null.
 */
namespace CRClient.Models
{
        public class Youtube
        {
            /// <summary>
            /// Static and read-only, so every caller gets the same URL text with no instance
            /// needed.
            /// </summary>
            public static string BaseURL => @"https://youtu.be/";

            public static string BaseImgURL => @"https://img.youtube.com/vi/";

            public Youtube()
            {
                IdVideo = string.Empty;
                VideoDescription = string.Empty;
            }

            public string IdVideo { get; set; }

            public string VideoDescription { get; set; }
        }

        public class Destaque
        {
            public Destaque()
            {
                TextoDestaque = string.Empty;
                UrlDestaque = string.Empty;
            }

            public string TextoDestaque { get; set; }

            public string UrlDestaque { get; set; }
        }
}
