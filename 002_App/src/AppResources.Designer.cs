#pragma warning disable 1591

namespace App {
    using System.Globalization;
    
    
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "4.0.0.0")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    internal class AppResources {
        
        private static global::System.Resources.ResourceManager resourceMan;
        
        private static global::System.Globalization.CultureInfo resourceCulture;
        
        internal AppResources() {
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Resources.ResourceManager ResourceManager {
            get {
                if (object.ReferenceEquals(resourceMan, null)) {
                    global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("FeedWriter.Resources", typeof(AppResources).Assembly);
                    resourceMan = temp;
                }
                return resourceMan;
            }
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Globalization.CultureInfo Culture {
            get {
                return resourceCulture;
            }
            set {
                resourceCulture = value;
            }
        }
        
        internal static System.Drawing.Bitmap about {
            get {
                object obj = ResourceManager.GetObject("about", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap AddImage {
            get {
                object obj = ResourceManager.GetObject("add2", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap AddAltImage {
            get {
                object obj = ResourceManager.GetObject("add21", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap arrow_down_blue {
            get {
                object obj = ResourceManager.GetObject("arrow_down_blue", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap arrow_up_blue {
            get {
                object obj = ResourceManager.GetObject("arrow_up_blue", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap billboard {
            get {
                object obj = ResourceManager.GetObject("billboard", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap books {
            get {
                object obj = ResourceManager.GetObject("books", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap calculator {
            get {
                object obj = ResourceManager.GetObject("calculator", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap clipboard_next {
            get {
                object obj = ResourceManager.GetObject("clipboard_next", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap copy1 {
            get {
                object obj = ResourceManager.GetObject("copy1", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap delete2 {
            get {
                object obj = ResourceManager.GetObject("delete2", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap disk_blue {
            get {
                object obj = ResourceManager.GetObject("disk_blue", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap disk_blue1 {
            get {
                object obj = ResourceManager.GetObject("disk_blue1", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap document_gear {
            get {
                object obj = ResourceManager.GetObject("document_gear", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap document_text {
            get {
                object obj = ResourceManager.GetObject("document_text", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap drawing_utensils {
            get {
                object obj = ResourceManager.GetObject("drawing_utensils", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap earth_connection {
            get {
                object obj = ResourceManager.GetObject("earth_connection", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap earth_preferences {
            get {
                object obj = ResourceManager.GetObject("earth_preferences", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap earth_view {
            get {
                object obj = ResourceManager.GetObject("earth_view", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap earth2 {
            get {
                object obj = ResourceManager.GetObject("earth2", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap error {
            get {
                object obj = ResourceManager.GetObject("error", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap ExitImage {
            get {
                object obj = ResourceManager.GetObject("exit", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap feed_add {
            get {
                object obj = ResourceManager.GetObject("feed_add", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap feed_add_small {
            get {
                object obj = ResourceManager.GetObject("feed_add_small", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap feed_base {
            get {
                object obj = ResourceManager.GetObject("feed_base", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap feed_base_small_scroll {
            get {
                object obj = ResourceManager.GetObject("feed_base_small_scroll", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap feed_base_small_type {
            get {
                object obj = ResourceManager.GetObject("feed_base_small_type", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap feed_items {
            get {
                object obj = ResourceManager.GetObject("feed_items", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap feed_items_small {
            get {
                object obj = ResourceManager.GetObject("feed_items_small", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap feed_new {
            get {
                object obj = ResourceManager.GetObject("feed_new", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap feed_new_small {
            get {
                object obj = ResourceManager.GetObject("feed_new_small", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap feed_preview {
            get {
                object obj = ResourceManager.GetObject("feed_preview", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap feed_preview_small {
            get {
                object obj = ResourceManager.GetObject("feed_preview_small", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap feed_properties {
            get {
                object obj = ResourceManager.GetObject("feed_properties", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap feed_properties_small {
            get {
                object obj = ResourceManager.GetObject("feed_properties_small", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap feed_source {
            get {
                object obj = ResourceManager.GetObject("feed_source", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap feed_template {
            get {
                object obj = ResourceManager.GetObject("feed_template", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap feed_template_small {
            get {
                object obj = ResourceManager.GetObject("feed_template_small", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap feed_validate {
            get {
                object obj = ResourceManager.GetObject("feed_validate", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap feed_validate_small {
            get {
                object obj = ResourceManager.GetObject("feed_validate_small", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap feed_wiz {
            get {
                object obj = ResourceManager.GetObject("feed_wiz", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap FilmImage {
            get {
                object obj = ResourceManager.GetObject("film", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap form_yellow {
            get {
                object obj = ResourceManager.GetObject("form_yellow", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap gear_preferences {
            get {
                object obj = ResourceManager.GetObject("gear_preferences", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap gear_preferences1 {
            get {
                object obj = ResourceManager.GetObject("gear_preferences1", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap gears {
            get {
                object obj = ResourceManager.GetObject("gears", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap gears_run {
            get {
                object obj = ResourceManager.GetObject("gears_run", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap HelpImage {
            get {
                object obj = ResourceManager.GetObject("help", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap help2 {
            get {
                object obj = ResourceManager.GetObject("help2", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap HomeImage {
            get {
                object obj = ResourceManager.GetObject("home", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap Icon32Image {
            get {
                object obj = ResourceManager.GetObject("ico32", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap Icon48Image {
            get {
                object obj = ResourceManager.GetObject("ico48", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap KeyImage {
            get {
                object obj = ResourceManager.GetObject("key1", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap lifebelt {
            get {
                object obj = ResourceManager.GetObject("lifebelt", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap lightbulb_on {
            get {
                object obj = ResourceManager.GetObject("lightbulb_on", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap link_edit {
            get {
                object obj = ResourceManager.GetObject("link_edit", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap microphone2 {
            get {
                object obj = ResourceManager.GetObject("microphone2", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap music {
            get {
                object obj = ResourceManager.GetObject("music", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap open_feed {
            get {
                object obj = ResourceManager.GetObject("open_feed", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap open_local {
            get {
                object obj = ResourceManager.GetObject("open_local", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap open_server {
            get {
                object obj = ResourceManager.GetObject("open_server", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap open_url {
            get {
                object obj = ResourceManager.GetObject("open_url", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap open_url_small {
            get {
                object obj = ResourceManager.GetObject("open_url_small", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap packshot {
            get {
                object obj = ResourceManager.GetObject("packshot", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap paperclip {
            get {
                object obj = ResourceManager.GetObject("paperclip", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap paperclip_add {
            get {
                object obj = ResourceManager.GetObject("paperclip_add", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap pencil2 {
            get {
                object obj = ResourceManager.GetObject("pencil2", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap pencil21 {
            get {
                object obj = ResourceManager.GetObject("pencil21", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap photo_scenery {
            get {
                object obj = ResourceManager.GetObject("photo_scenery", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap podcast16 {
            get {
                object obj = ResourceManager.GetObject("podcast16", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap preferences {
            get {
                object obj = ResourceManager.GetObject("preferences", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap project_close {
            get {
                object obj = ResourceManager.GetObject("project_close", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap project_close_small {
            get {
                object obj = ResourceManager.GetObject("project_close_small", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap project_new {
            get {
                object obj = ResourceManager.GetObject("project_new", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap project_new_small {
            get {
                object obj = ResourceManager.GetObject("project_new_small", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap project_open {
            get {
                object obj = ResourceManager.GetObject("project_open", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap project_open_small {
            get {
                object obj = ResourceManager.GetObject("project_open_small", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap project_save {
            get {
                object obj = ResourceManager.GetObject("project_save", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap project_save_small {
            get {
                object obj = ResourceManager.GetObject("project_save_small", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap project_small {
            get {
                object obj = ResourceManager.GetObject("project_small", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap project_small_upload {
            get {
                object obj = ResourceManager.GetObject("project_small_upload", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap project_upload {
            get {
                object obj = ResourceManager.GetObject("project_upload", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap refresh {
            get {
                object obj = ResourceManager.GetObject("refresh", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap resource_music {
            get {
                object obj = ResourceManager.GetObject("resource_music", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap resource_picture {
            get {
                object obj = ResourceManager.GetObject("resource_picture", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap resource_video {
            get {
                object obj = ResourceManager.GetObject("resource_video", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap ResourceFolder {
            get {
                object obj = ResourceManager.GetObject("ResourceFolder", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap rss_icon {
            get {
                object obj = ResourceManager.GetObject("rss_icon", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap save_as {
            get {
                object obj = ResourceManager.GetObject("save_as", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap save_to_server {
            get {
                object obj = ResourceManager.GetObject("save_to_server", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap settings {
            get {
                object obj = ResourceManager.GetObject("settings", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap settings_small {
            get {
                object obj = ResourceManager.GetObject("settings_small", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap splash {
            get {
                object obj = ResourceManager.GetObject("splash", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap star_yellow {
            get {
                object obj = ResourceManager.GetObject("star_yellow", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static string strAddANewFeed {
            get {
                return ResourceManager.GetString("strAddANewFeed", resourceCulture);
            }
        }
        
        internal static string strAddFeedToProjectCaption {
            get {
                return ResourceManager.GetString("strAddFeedToProjectCaption", resourceCulture);
            }
        }
        
        internal static string strAddMusicToProjectCaption {
            get {
                return ResourceManager.GetString("strAddMusicToProjectCaption", resourceCulture);
            }
        }
        
        internal static string strAddStyleSheetToProjectCaption {
            get {
                return ResourceManager.GetString("strAddStyleSheetToProjectCaption", resourceCulture);
            }
        }
        
        internal static string strAddToProjectNotSupported {
            get {
                return ResourceManager.GetString("strAddToProjectNotSupported", resourceCulture);
            }
        }
        
        internal static string strAddVideoToProjectCaption {
            get {
                return ResourceManager.GetString("strAddVideoToProjectCaption", resourceCulture);
            }
        }
        
        internal static string strAggregator {
            get {
                return ResourceManager.GetString("strAggregator", resourceCulture);
            }
        }
        
        internal static string strAggregatorFileAlreadyExists {
            get {
                return ResourceManager.GetString("strAggregatorFileAlreadyExists", resourceCulture);
            }
        }
        
        internal static string strAggregatorFilterString {
            get {
                return ResourceManager.GetString("strAggregatorFilterString", resourceCulture);
            }
        }
        
        internal static string strAggregators {
            get {
                return ResourceManager.GetString("strAggregators", resourceCulture);
            }
        }
        
        internal static string strAllFiles {
            get {
                return ResourceManager.GetString("strAllFiles", resourceCulture);
            }
        }
        
        internal static string strAllRightsReserved {
            get {
                return ResourceManager.GetString("strAllRightsReserved", resourceCulture);
            }
        }
        
        internal static string strAnErrorOccured {
            get {
                return ResourceManager.GetString("strAnErrorOccured", resourceCulture);
            }
        }
        
        internal static string strApplicationTitle {
            get {
                return ResourceManager.GetString("strApplicationTitle", resourceCulture);
            }
        }
        
        internal static string strAreYouSureYouWantToDeleteThisTemplate {
            get {
                return ResourceManager.GetString("strAreYouSureYouWantToDeleteThisTemplate", resourceCulture);
            }
        }
        
        internal static string strCancel {
            get {
                return ResourceManager.GetString("strCancel", resourceCulture);
            }
        }
        
        internal static string strCategoryArts {
            get {
                return ResourceManager.GetString("strCategoryArts", resourceCulture);
            }
        }
        
        internal static string strCategoryBusiness {
            get {
                return ResourceManager.GetString("strCategoryBusiness", resourceCulture);
            }
        }
        
        internal static string strCategoryComedy {
            get {
                return ResourceManager.GetString("strCategoryComedy", resourceCulture);
            }
        }
        
        internal static string strCategoryEducation {
            get {
                return ResourceManager.GetString("strCategoryEducation", resourceCulture);
            }
        }
        
        internal static string strCategoryGamesHobbies {
            get {
                return ResourceManager.GetString("strCategoryGamesHobbies", resourceCulture);
            }
        }
        
        internal static string strCategoryGovernmentOrganizations {
            get {
                return ResourceManager.GetString("strCategoryGovernmentOrganizations", resourceCulture);
            }
        }
        
        internal static string strCategoryHealth {
            get {
                return ResourceManager.GetString("strCategoryHealth", resourceCulture);
            }
        }
        
        internal static string strCategoryKidsFamily {
            get {
                return ResourceManager.GetString("strCategoryKidsFamily", resourceCulture);
            }
        }
        
        internal static string strCategoryMusic {
            get {
                return ResourceManager.GetString("strCategoryMusic", resourceCulture);
            }
        }
        
        internal static string strCategoryNewsPolitics {
            get {
                return ResourceManager.GetString("strCategoryNewsPolitics", resourceCulture);
            }
        }
        
        internal static string strCategoryReligionSpirituality {
            get {
                return ResourceManager.GetString("strCategoryReligionSpirituality", resourceCulture);
            }
        }
        
        internal static string strCategoryScienceMedicine {
            get {
                return ResourceManager.GetString("strCategoryScienceMedicine", resourceCulture);
            }
        }
        
        internal static string strCategorySocietyCulture {
            get {
                return ResourceManager.GetString("strCategorySocietyCulture", resourceCulture);
            }
        }
        
        internal static string strCategorySportsRecreation {
            get {
                return ResourceManager.GetString("strCategorySportsRecreation", resourceCulture);
            }
        }
        
        internal static string strCategoryTechnology {
            get {
                return ResourceManager.GetString("strCategoryTechnology", resourceCulture);
            }
        }
        
        internal static string strCategoryTVFilm {
            get {
                return ResourceManager.GetString("strCategoryTVFilm", resourceCulture);
            }
        }
        
        internal static string strChooseAnOption {
            get {
                return ResourceManager.GetString("strChooseAnOption", resourceCulture);
            }
        }
        
        internal static string strClipboardCopyOk {
            get {
                return ResourceManager.GetString("strClipboardCopyOk", resourceCulture);
            }
        }
        
        internal static string strConvert {
            get {
                return ResourceManager.GetString("strConvert", resourceCulture);
            }
        }
        
        internal static string strConvertAnExistingImage {
            get {
                return ResourceManager.GetString("strConvertAnExistingImage", resourceCulture);
            }
        }
        
        internal static string strConvertImage {
            get {
                return ResourceManager.GetString("strConvertImage", resourceCulture);
            }
        }
        
        internal static string strConvertImageQuery {
            get {
                return ResourceManager.GetString("strConvertImageQuery", resourceCulture);
            }
        }
        
        internal static string strCopyFile {
            get {
                return ResourceManager.GetString("strCopyFile", resourceCulture);
            }
        }
        
        internal static string strCreateANewFeed {
            get {
                return ResourceManager.GetString("strCreateANewFeed", resourceCulture);
            }
        }
        
        internal static string strCreateANewProject {
            get {
                return ResourceManager.GetString("strCreateANewProject", resourceCulture);
            }
        }
        
        internal static string strDefaultFeedName {
            get {
                return ResourceManager.GetString("strDefaultFeedName", resourceCulture);
            }
        }
        
        internal static string strDefaultProjectName {
            get {
                return ResourceManager.GetString("strDefaultProjectName", resourceCulture);
            }
        }
        
        internal static string strDeleteTemplate {
            get {
                return ResourceManager.GetString("strDeleteTemplate", resourceCulture);
            }
        }
        
        internal static string strEditFeedItem {
            get {
                return ResourceManager.GetString("strEditFeedItem", resourceCulture);
            }
        }
        
        internal static string strEmpty {
            get {
                return ResourceManager.GetString("strEmpty", resourceCulture);
            }
        }
        
        internal static string strEnclosureAlreadyExists {
            get {
                return ResourceManager.GetString("strEnclosureAlreadyExists", resourceCulture);
            }
        }
        
        internal static string strEnclosureFileAlreadyExists {
            get {
                return ResourceManager.GetString("strEnclosureFileAlreadyExists", resourceCulture);
            }
        }
        
        internal static string strEnclosureMissing {
            get {
                return ResourceManager.GetString("strEnclosureMissing", resourceCulture);
            }
        }
        
        internal static string strEnclosureNotFound {
            get {
                return ResourceManager.GetString("strEnclosureNotFound", resourceCulture);
            }
        }
        
        internal static string strEnclosuresPathSegment {
            get {
                return ResourceManager.GetString("strEnclosuresPathSegment", resourceCulture);
            }
        }
        
        internal static string strError {
            get {
                return ResourceManager.GetString("strError", resourceCulture);
            }
        }
        
        internal static string strErrorClipboardFormatString {
            get {
                return ResourceManager.GetString("strErrorClipboardFormatString", resourceCulture);
            }
        }
        
        internal static string strErrors {
            get {
                return ResourceManager.GetString("strErrors", resourceCulture);
            }
        }
        
        internal static string strErrorWhileOpeningEnclosure {
            get {
                return ResourceManager.GetString("strErrorWhileOpeningEnclosure", resourceCulture);
            }
        }
        
        internal static string strErrorWhileOpeningStylesheet {
            get {
                return ResourceManager.GetString("strErrorWhileOpeningStylesheet", resourceCulture);
            }
        }
        
        internal static string strErrorWhileOpeningTheTemplate {
            get {
                return ResourceManager.GetString("strErrorWhileOpeningTheTemplate", resourceCulture);
            }
        }
        
        internal static string strErrorWhileReadingAudioInformation {
            get {
                return ResourceManager.GetString("strErrorWhileReadingAudioInformation", resourceCulture);
            }
        }
        
        internal static string strErrorWhileReadingImageInformation {
            get {
                return ResourceManager.GetString("strErrorWhileReadingImageInformation", resourceCulture);
            }
        }
        
        internal static string strErrorWhileReadingVideoInformation {
            get {
                return ResourceManager.GetString("strErrorWhileReadingVideoInformation", resourceCulture);
            }
        }
        
        internal static string strEvaluationVersionCaption {
            get {
                return ResourceManager.GetString("strEvaluationVersionCaption", resourceCulture);
            }
        }
        
        internal static string strExitsOptions {
            get {
                return ResourceManager.GetString("strExitsOptions", resourceCulture);
            }
        }
        
        internal static string strFeedFilterString {
            get {
                return ResourceManager.GetString("strFeedFilterString", resourceCulture);
            }
        }
        
        internal static string strFeedItem {
            get {
                return ResourceManager.GetString("strFeedItem", resourceCulture);
            }
        }
        
        internal static string strFeedTextOf {
            get {
                return ResourceManager.GetString("strFeedTextOf", resourceCulture);
            }
        }
        
        internal static string RSSFeedDummyData {
            get {
                return ResourceManager.GetString("RSSFeedDummyData", resourceCulture);
            }
        }
        
        internal static string htmlAnchorText {
            get {
                return ResourceManager.GetString("htmlAnchorText", resourceCulture);
            }
        }
        
        internal static string realRssFeedSubscribeLink {
            get {
                return ResourceManager.GetString("realRssFeedSubscribeLink", resourceCulture);
            }
        }
        
        internal static string strFeedNameAlreadyExists {
            get {
                return ResourceManager.GetString("strFeedNameAlreadyExists", resourceCulture);
            }
        }
        
        internal static string strFeedSaveBeforeRename {
            get {
                return ResourceManager.GetString("strFeedSaveBeforeRename", resourceCulture);
            }
        }
        
        internal static string strFeedSaveRenameOptions {
            get {
                return ResourceManager.GetString("strFeedSaveRenameOptions", resourceCulture);
            }
        }
        
        internal static string strFeedSourceCodeEditMode {
            get {
                return ResourceManager.GetString("strFeedSourceCodeEditMode", resourceCulture);
            }
        }
        
        internal static string strFeedSourceCodeLock {
            get {
                return ResourceManager.GetString("strFeedSourceCodeLock", resourceCulture);
            }
        }
        
        internal static string strFeedSourceCodeProtected {
            get {
                return ResourceManager.GetString("strFeedSourceCodeProtected", resourceCulture);
            }
        }
        
        internal static string strFeedSourceCodeUnlock {
            get {
                return ResourceManager.GetString("strFeedSourceCodeUnlock", resourceCulture);
            }
        }
        
        internal static string strFeedValidation {
            get {
                return ResourceManager.GetString("strFeedValidation", resourceCulture);
            }
        }
        
        internal static string strFeedValidationResults {
            get {
                return ResourceManager.GetString("strFeedValidationResults", resourceCulture);
            }
        }
        
        internal static string strFileExistsOverwriteQuery {
            get {
                return ResourceManager.GetString("strFileExistsOverwriteQuery", resourceCulture);
            }
        }
        
        internal static string strFileFormatString {
            get {
                return ResourceManager.GetString("strFileFormatString", resourceCulture);
            }
        }
        
        internal static string strFileNotFound {
            get {
                return ResourceManager.GetString("strFileNotFound", resourceCulture);
            }
        }
        
        internal static string strFileOnlyRemovedFromProject {
            get {
                return ResourceManager.GetString("strFileOnlyRemovedFromProject", resourceCulture);
            }
        }
        
        internal static string strFileRemovedAndDeleteFromProject {
            get {
                return ResourceManager.GetString("strFileRemovedAndDeleteFromProject", resourceCulture);
            }
        }
        
        internal static string strFileType {
            get {
                return ResourceManager.GetString("strFileType", resourceCulture);
            }
        }
        
        internal static string strFreewareCaption {
            get {
                return ResourceManager.GetString("strFreewareCaption", resourceCulture);
            }
        }
        
        internal static string strFreewareNotAvailable {
            get {
                return ResourceManager.GetString("strFreewareNotAvailable", resourceCulture);
            }
        }
        
        internal static string strFreewareNotice {
            get {
                return ResourceManager.GetString("strFreewareNotice", resourceCulture);
            }
        }
        
        internal static string strFreewareOptions {
            get {
                return ResourceManager.GetString("strFreewareOptions", resourceCulture);
            }
        }
        
        internal static string strFtpProfile {
            get {
                return ResourceManager.GetString("strFtpProfile", resourceCulture);
            }
        }
        
        internal static string strFtpProfileEnc {
            get {
                return ResourceManager.GetString("strFtpProfileEnc", resourceCulture);
            }
        }
        
        internal static string strFTPProfileRequired {
            get {
                return ResourceManager.GetString("strFTPProfileRequired", resourceCulture);
            }
        }
        
        internal static string strImageConvertOptions {
            get {
                return ResourceManager.GetString("strImageConvertOptions", resourceCulture);
            }
        }
        
        internal static string strInformation {
            get {
                return ResourceManager.GetString("strInformation", resourceCulture);
            }
        }
        
        internal static string strItems {
            get {
                return ResourceManager.GetString("strItems", resourceCulture);
            }
        }
        
        internal static string strLastModified {
            get {
                return ResourceManager.GetString("strLastModified", resourceCulture);
            }
        }
        
        internal static string strLength {
            get {
                return ResourceManager.GetString("strLength", resourceCulture);
            }
        }
        
        internal static string strMusicFilterString {
            get {
                return ResourceManager.GetString("strMusicFilterString", resourceCulture);
            }
        }
        
        internal static string strMyFeedsFolder {
            get {
                return ResourceManager.GetString("strMyFeedsFolder", resourceCulture);
            }
        }
        
        internal static string strNeedStyleSheet {
            get {
                return ResourceManager.GetString("strNeedStyleSheet", resourceCulture);
            }
        }
        
        internal static string strNewEntry {
            get {
                return ResourceManager.GetString("strNewEntry", resourceCulture);
            }
        }
        
        internal static string strNewFeed {
            get {
                return ResourceManager.GetString("strNewFeed", resourceCulture);
            }
        }
        
        internal static string strNewFeedOptions {
            get {
                return ResourceManager.GetString("strNewFeedOptions", resourceCulture);
            }
        }
        
        internal static string strNewProject {
            get {
                return ResourceManager.GetString("strNewProject", resourceCulture);
            }
        }
        
        internal static string strNotInFreewareMainInstruction {
            get {
                return ResourceManager.GetString("strNotInFreewareMainInstruction", resourceCulture);
            }
        }
        
        internal static string strOpenLocalFeed {
            get {
                return ResourceManager.GetString("strOpenLocalFeed", resourceCulture);
            }
        }
        
        internal static string strOverwriteExiststingFeed {
            get {
                return ResourceManager.GetString("strOverwriteExiststingFeed", resourceCulture);
            }
        }
        
        internal static string strOverwriteFeed {
            get {
                return ResourceManager.GetString("strOverwriteFeed", resourceCulture);
            }
        }
        
        internal static string strPathAlreadyExists {
            get {
                return ResourceManager.GetString("strPathAlreadyExists", resourceCulture);
            }
        }
        
        internal static string strPathAlreadyExistsInstruction {
            get {
                return ResourceManager.GetString("strPathAlreadyExistsInstruction", resourceCulture);
            }
        }
        
        internal static string strPathAlreadyExsitsOptions {
            get {
                return ResourceManager.GetString("strPathAlreadyExsitsOptions", resourceCulture);
            }
        }
        
        internal static string strPleaseCheckInput {
            get {
                return ResourceManager.GetString("strPleaseCheckInput", resourceCulture);
            }
        }
        
        internal static string strPleaseWait {
            get {
                return ResourceManager.GetString("strPleaseWait", resourceCulture);
            }
        }
        
        internal static string strPreview {
            get {
                return ResourceManager.GetString("strPreview", resourceCulture);
            }
        }
        
        internal static string strProjectFileRepaired {
            get {
                return ResourceManager.GetString("strProjectFileRepaired", resourceCulture);
            }
        }
        
        internal static string strProjectRepairSuccess {
            get {
                return ResourceManager.GetString("strProjectRepairSuccess", resourceCulture);
            }
        }
        
        internal static string strProjectRootTooltip {
            get {
                return ResourceManager.GetString("strProjectRootTooltip", resourceCulture);
            }
        }
        
        internal static string strProjectUpload {
            get {
                return ResourceManager.GetString("strProjectUpload", resourceCulture);
            }
        }
        
        internal static string strProjectUploadError {
            get {
                return ResourceManager.GetString("strProjectUploadError", resourceCulture);
            }
        }
        
        internal static string strProjectUploadNeedless {
            get {
                return ResourceManager.GetString("strProjectUploadNeedless", resourceCulture);
            }
        }
        
        internal static string strProjectUploadSuccess {
            get {
                return ResourceManager.GetString("strProjectUploadSuccess", resourceCulture);
            }
        }
        
        internal static string strQueryOnClosing {
            get {
                return ResourceManager.GetString("strQueryOnClosing", resourceCulture);
            }
        }
        
        internal static string strQueryResetAllSettings {
            get {
                return ResourceManager.GetString("strQueryResetAllSettings", resourceCulture);
            }
        }
        
        internal static string strRemoveAndDelete {
            get {
                return ResourceManager.GetString("strRemoveAndDelete", resourceCulture);
            }
        }
        
        internal static string strRemoveEnclosureOptions {
            get {
                return ResourceManager.GetString("strRemoveEnclosureOptions", resourceCulture);
            }
        }
        
        internal static string strRemoveFile {
            get {
                return ResourceManager.GetString("strRemoveFile", resourceCulture);
            }
        }
        
        internal static string strRemoveOnly {
            get {
                return ResourceManager.GetString("strRemoveOnly", resourceCulture);
            }
        }
        
        internal static string strRemoveSelectedFile {
            get {
                return ResourceManager.GetString("strRemoveSelectedFile", resourceCulture);
            }
        }
        
        internal static string strRemoveStylesheetOptions {
            get {
                return ResourceManager.GetString("strRemoveStylesheetOptions", resourceCulture);
            }
        }
        
        internal static string strResetSettingsToDefault {
            get {
                return ResourceManager.GetString("strResetSettingsToDefault", resourceCulture);
            }
        }
        
        internal static string strResolution {
            get {
                return ResourceManager.GetString("strResolution", resourceCulture);
            }
        }
        
        internal static string strRSSFeedDefaultTitle {
            get {
                return ResourceManager.GetString("strRSSFeedDefaultTitle", resourceCulture);
            }
        }
        
        internal static string strSaveChanges {
            get {
                return ResourceManager.GetString("strSaveChanges", resourceCulture);
            }
        }
        
        internal static string strSaveFeed {
            get {
                return ResourceManager.GetString("strSaveFeed", resourceCulture);
            }
        }
        
        internal static string strSaveFeedOptions {
            get {
                return ResourceManager.GetString("strSaveFeedOptions", resourceCulture);
            }
        }
        
        internal static string strSaveFeedsOptions {
            get {
                return ResourceManager.GetString("strSaveFeedsOptions", resourceCulture);
            }
        }
        
        internal static string strSaveProject {
            get {
                return ResourceManager.GetString("strSaveProject", resourceCulture);
            }
        }
        
        internal static string strSaveProjectBeforeUploading {
            get {
                return ResourceManager.GetString("strSaveProjectBeforeUploading", resourceCulture);
            }
        }
        
        internal static string strSaveProjectOptions {
            get {
                return ResourceManager.GetString("strSaveProjectOptions", resourceCulture);
            }
        }
        
        internal static string strSelectedItems {
            get {
                return ResourceManager.GetString("strSelectedItems", resourceCulture);
            }
        }
        
        internal static string strSelectTypeOfFeed {
            get {
                return ResourceManager.GetString("strSelectTypeOfFeed", resourceCulture);
            }
        }
        
        internal static string strSize {
            get {
                return ResourceManager.GetString("strSize", resourceCulture);
            }
        }
        
        internal static string strStylesheet {
            get {
                return ResourceManager.GetString("strStylesheet", resourceCulture);
            }
        }
        
        internal static string strStyleSheetFileAlreadyExists {
            get {
                return ResourceManager.GetString("strStyleSheetFileAlreadyExists", resourceCulture);
            }
        }
        
        internal static string strStyleSheetFilterString {
            get {
                return ResourceManager.GetString("strStyleSheetFilterString", resourceCulture);
            }
        }
        
        internal static string strStylesheetNotFound {
            get {
                return ResourceManager.GetString("strStylesheetNotFound", resourceCulture);
            }
        }
        
        internal static string strStylesSheets {
            get {
                return ResourceManager.GetString("strStylesSheets", resourceCulture);
            }
        }
        
        internal static string strSubscribeFeedAnchorText {
            get {
                return ResourceManager.GetString("strSubscribeFeedAnchorText", resourceCulture);
            }
        }
        
        internal static string strType {
            get {
                return ResourceManager.GetString("strType", resourceCulture);
            }
        }
        
        internal static string strUnableToCreateDirectory {
            get {
                return ResourceManager.GetString("strUnableToCreateDirectory", resourceCulture);
            }
        }
        
        internal static string strUnableToOpenFile {
            get {
                return ResourceManager.GetString("strUnableToOpenFile", resourceCulture);
            }
        }
        
        internal static string strUnableToReload {
            get {
                return ResourceManager.GetString("strUnableToReload", resourceCulture);
            }
        }
        
        internal static string strUnknownFeedType {
            get {
                return ResourceManager.GetString("strUnknownFeedType", resourceCulture);
            }
        }
        
        internal static string strUnsavedChanges {
            get {
                return ResourceManager.GetString("strUnsavedChanges", resourceCulture);
            }
        }
        
        internal static string strUnsavedFeeds {
            get {
                return ResourceManager.GetString("strUnsavedFeeds", resourceCulture);
            }
        }
        
        internal static string strUnsavedFilesInstruction {
            get {
                return ResourceManager.GetString("strUnsavedFilesInstruction", resourceCulture);
            }
        }
        
        internal static string strUnsavedProjectInstructions {
            get {
                return ResourceManager.GetString("strUnsavedProjectInstructions", resourceCulture);
            }
        }
        
        internal static string strUploadProjectOptions {
            get {
                return ResourceManager.GetString("strUploadProjectOptions", resourceCulture);
            }
        }
        
        internal static string strUrlforGoogleMissing {
            get {
                return ResourceManager.GetString("strUrlforGoogleMissing", resourceCulture);
            }
        }
        
        internal static string strValidationSuccess {
            get {
                return ResourceManager.GetString("strValidationSuccess", resourceCulture);
            }
        }
        
        internal static string strVideoFilterString {
            get {
                return ResourceManager.GetString("strVideoFilterString", resourceCulture);
            }
        }
        
        internal static string strViewFeedItem {
            get {
                return ResourceManager.GetString("strViewFeedItem", resourceCulture);
            }
        }
        
        internal static string strWarning {
            get {
                return ResourceManager.GetString("strWarning", resourceCulture);
            }
        }
        
        internal static string strWarnings {
            get {
                return ResourceManager.GetString("strWarnings", resourceCulture);
            }
        }
        
        internal static string SyntaxLanguageXML {
            get {
                return ResourceManager.GetString("SyntaxLanguageXML", resourceCulture);
            }
        }
        
        internal static System.Drawing.Bitmap systemmenu {
            get {
                object obj = ResourceManager.GetObject("systemmenu", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static string urlFaqPage {
            get {
                return ResourceManager.GetString("urlFaqPage", resourceCulture);
            }
        }
        
        internal static string urlOnlineHelp {
            get {
                return ResourceManager.GetString("urlOnlineHelp", resourceCulture);
            }
        }
        
        internal static string urlProductPage {
            get {
                return ResourceManager.GetString("urlProductPage", resourceCulture);
            }
        }
        
        internal static string urlPurchase {
            get {
                return ResourceManager.GetString("urlPurchase", resourceCulture);
            }
        }
        
        internal static string urlRegister {
            get {
                return ResourceManager.GetString("urlRegister", resourceCulture);
            }
        }
        
        internal static string urlSupport {
            get {
                return ResourceManager.GetString("urlSupport", resourceCulture);
            }
        }
        
        internal static System.Drawing.Bitmap warning {
            get {
                object obj = ResourceManager.GetObject("warning", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap wizard {
            get {
                object obj = ResourceManager.GetObject("wizard", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
    }
}

#pragma warning restore 1591
