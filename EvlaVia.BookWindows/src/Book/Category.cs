/*
 * Builds and caches a list of categories from the subdirectories of a configured base folder,
 * where each subdirectory becomes one Category whose items are its .esb files.
 * GetCategoryCollection scans only on first use or when asked to reload, and otherwise returns the
 * shared static list. LoadCategory adds an optional icon and description from each folder and
 * falls back to built-in images.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using static EvlaVia.BookWindows.Common;
using EvlaVia.BookWindows.General;

namespace EvlaVia.BookWindows.Book {
    public class Category {
        #region "속성"
        public string Key { get; set; }
        public string Caption { get; set; }
        public string Description { get; set; }
        public Image SmallImage { get; set; }
        public Image LargeImage { get; set; }
        public List<Object> Items { get; set; }
        /// <summary>
        /// Shared cache filled by LoadCategory; an empty list counts as not loaded, so a base
        /// folder with no subdirectories is rescanned on every call.
        /// </summary>
        private static List<Category> CategoryCollection = new List<Category>();
        #endregion

        #region "생성자"        
        public Category(string pKey, string pCaption, string pDescription) {
            Key = pKey;
            Caption = pCaption;
            Description = pDescription;
            Items = new List<Object>();
        }

        public Category(string pKey, string pCaption, string pDescription, List<Object> pItems) {
            Key = pKey;
            Caption = pCaption;
            Description = pDescription;
            // Stores the caller's list itself, so later changes to either side are seen by both.
            Items = pItems;
        }
        #endregion

        #region "메서드
        public static List<Category> GetCategoryCollection(bool pReload = false) {
            // 미리 로드가 되어 있으면, 기존 컬렉션을 반환한다.
            if (pReload || CategoryCollection.Count <= 0) {
                LoadCategory(Common.Path.Category);
            }

            // The same list instance is returned until a reload replaces it.
            return CategoryCollection;
        }

        /// <summary>
        /// Clears the cached list first, so a missing base folder leaves it empty, and a reload
        /// empties the list earlier callers still hold before a new one replaces it.
        /// </summary>
        private static void LoadCategory(string pBasePath) {
            // 컬렉션 비우기
            CategoryCollection.Clear();

            // 디렉토리 존재 유무
            if (Directory.Exists(pBasePath)) {
                IEnumerable<DirectoryInfo> directoryEnumerable = Directory.GetDirectories(pBasePath).Select(_Directory => new DirectoryInfo(_Directory));
                // Key holds the folder's full path and Caption its name; items are FileInfo
                // objects for *.esb files directly in that folder.
                IEnumerable<Category> directoryEnumerableLast = directoryEnumerable.Select(_DirectoryInfo => new Category(_DirectoryInfo.FullName, _DirectoryInfo.Name, "", new List<Object>(_DirectoryInfo.GetFiles("*.esb"))));

                // 카테고리 코렉션
                CategoryCollection = directoryEnumerableLast.ToList();

                foreach (Category category in CategoryCollection) {
                    string defaultIconPath = System.IO.Path.Combine(category.Key, "default.ico");
                    string defaultDescriptionPath = System.IO.Path.Combine(category.Key, "default.txt");

                    // Errors are swallowed; a failure while reading the icon also skips the
                    // description for that folder.
                    try {
                        // 아이콘 적용
                        if (File.Exists(defaultIconPath)) {
                            using (FileIcon fileIcon = new FileIcon(defaultIconPath)) {
                                category.SmallImage = fileIcon.GetSmallIcon().ToBitmap();
                                category.LargeImage = fileIcon.GetLargeIcon().ToBitmap();
                            }
                        }

                        // 썸네일 설명 적용
                        if (File.Exists(defaultDescriptionPath)) {
                            using (StreamReader descriptionStreamReader = new StreamReader(defaultDescriptionPath)) {
                                category.Description = descriptionStreamReader.ReadToEnd();
                            }
                        }
                    } catch (Exception) {
                    }

                    // 기본 값 적용
                    if (category.SmallImage == null) category.SmallImage = Properties.Resources.category_16;
                    // Whichever image was not loaded from default.ico is filled from the built-in
                    // resources.
                    if (category.LargeImage == null) category.LargeImage = Properties.Resources.category_32;                  
                }
            }
        }
        #endregion
    }
}
