/*
 * Backs the More page, which has an about section with localized labels and a list of other
 * products read from Products.json beside the executable. The first read of OtherProducts runs
 * InitLoadOtherProducts. That method picks a language code, takes the matching TitleModel from
 * ProductService, and builds one Product per ProductModel entry. Each product uses that entry's
 * text for the chosen culture and falls back to en-US. Both commands pass a URL string to
 * Process.Start.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Windows.Threading;
using GalaSoft.MvvmLight;
using GalaSoft.MvvmLight.Command;
using LiveCharts;
using Newtonsoft.Json;
using SpeedMonitor.Util;
using SpeedMonitorClient.Util;
using SpeedTest.Net;
using SpeedTest.Net.Models;

namespace SpeedMonitorClient.ViewModel
{
    /// <summary>
    /// This class contains properties that the main View can data bind to.
    /// <para>
    /// Use the <strong>mvvminpc</strong> snippet to add bindable properties to this ViewModel.
    /// </para>
    /// <para>
    /// You can also use Blend to data bind with the tool's support.
    /// </para>
    /// <para>
    /// See http://www.galasoft.ch/mvvm
    /// </para>
    /// </summary>
    public class MoreViewModel : ViewModelBase
    {
        /// <summary>
        /// Initializes a new instance of the MoreViewModel class.
        /// </summary>
        public MoreViewModel()
        {
            // Typed command whose parameter is the Product to open, normally the bound item of the
            // clicked list entry.
            OpenOtherProductCommand = new RelayCommand<Product>(OpenOtherProductCommandExcuted, false);
            OfficeWebsiteCommand = new RelayCommand(OfficeWebsiteCommandExcuted);
        }

        private void OfficeWebsiteCommandExcuted()
        {
            Process.Start("https://www.speedapps.example/cn/");
        }

        private void OpenOtherProductCommandExcuted(Product obj)
        {
            // StoreAddresss holds the entry's ProductHyperLink, copied in by
            // InitLoadOtherProducts.
            Process.Start(obj.StoreAddresss);
        }

        public RelayCommand OfficeWebsiteCommand { get; private set; }

        public RelayCommand<Product> OpenOtherProductCommand { get; private set; }

        private TitleModel titleModel;

        public TitleModel TitleModel
        {
            get
            {
                return titleModel;
            }
            set
            {
                Set(ref titleModel, value);
            }
        }

        private ObservableCollection<Product> otherProducts;
        /// <summary>
        /// Lazy: the first read loads the file and also sets TitleModel as a side effect; later
        /// reads return the same collection.
        /// </summary>
        public ObservableCollection<Product> OtherProducts
        {
            get
            {
                if (otherProducts == null)
                {
                    InitLoadOtherProducts();
                }
                return otherProducts;
            }
            set
            {
                Set(ref otherProducts, value);
            }
        }

        /// <summary>
        /// Reads the file and localizes the page. It throws if Products.json is missing or
        /// malformed, or if the language code is not in ProductService's dictionary.
        /// </summary>
        public void InitLoadOtherProducts()
        {
            var productModels = JsonConvert.DeserializeObject<List<ProductModel>>(File.ReadAllText(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Products.json")));
            // The code returned here is used as a key for GetTitleModel, so it must be one of
            // ProductService's two-letter keys, such as "ja".
            var language = LanguageHelper.GetLanguage(LanguageHelper.Getlanguage);

            this.TitleModel = ProductService.GetTitleModel(language);

            List<string> list = new List<string>()
            {
               "zh-CN","ja-JP","ko-KR","ru-RU","fr-FR","de-DE","th-TH","vi-VN","es-ES","pt-PT","en-US"
            };
            // Widens the short code to a full culture name, for example "ja" becomes "ja-JP".
            // Every ProductService key is a prefix of exactly one entry in this list, so a code
            // accepted by GetTitleModel always finds a match.
            language = list.Find(item => item.StartsWith(language));


            List<Product> products = new List<Product>();

            foreach (var productModel in productModels)
            {
                ProductInformationModel productInformationModel = null;
                // Falls back to "en-US", which must exist in every entry, or the indexer throws
                // KeyNotFoundException.
                if (productModel.MultiLanguageDictionary.Keys.Contains(language))
                {
                    productInformationModel = productModel.MultiLanguageDictionary[language];
                }
                else
                {
                    productInformationModel = productModel.MultiLanguageDictionary["en-US"];
                }
                // Image is decoded from ThumbBase64 at this point, and ImageSource is left unset.
                products.Add(new Product()
                {
                    Title = productInformationModel.DisplayName,
                    Description = productInformationModel.Description,
                    StoreAddresss = productModel.ProductHyperLink,
                    Image = productModel.ThumbBitmapSource,
                });
            }

            OtherProducts = new ObservableCollection<Product>(products);
        }


    }

    /// <summary>
    /// Display item bound by the More page list, built by InitLoadOtherProducts from a ProductModel
    /// and its localized text.
    /// </summary>
    public class Product
    {
        public string Title { get; set; }
        public string Description { get; set; }
        public string ImageSource { get; set; }
        public string StoreAddresss { get; set; }

        public System.Windows.Media.ImageSource Image { get; set; }
    }

    /// <summary>
    /// One entry of Products.json. The four JSON-mapped properties come from the file, while
    /// DisplayName and Description are set only in code and raise PropertyChanged when assigned.
    /// </summary>
    public class ProductModel : System.ComponentModel.INotifyPropertyChanged
    {
        [JsonProperty(PropertyName = "FieldName")]
        public string FieldName { get; set; }

        [JsonProperty(PropertyName = "ProductHyperLink")]
        public string ProductHyperLink { get; set; }

        [JsonProperty(PropertyName = "MultiLanguageDictionary")]
        public Dictionary<string, ProductInformationModel> MultiLanguageDictionary { get; set; }

        [JsonProperty(PropertyName = "ThumbBase64")]
        public string ThumbBase64 { get; set; }

        string _displayName;
        public string DisplayName
        {
            get
            {
                return _displayName;
            }
            set
            {
                _displayName = value;
                if (PropertyChanged != null)
                {
                    PropertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs("DisplayName"));
                }
            }
        }

        string _description;
        public string Description
        {
            get
            {
                return _description;
            }
            set
            {
                _description = value;
                if (PropertyChanged != null)
                {
                    PropertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs("Description"));
                }
            }
        }
        /// <summary>
        /// Decodes on every read, so each access returns a new BitmapImage. It returns null for
        /// missing or blank data, and Convert.FromBase64String throws FormatException on invalid
        /// text.
        /// </summary>
        public System.Windows.Media.Imaging.BitmapSource ThumbBitmapSource
        {
            get
            {
                if (string.IsNullOrWhiteSpace(ThumbBase64))
                {
                    return null;
                }
                byte[] bytes = Convert.FromBase64String(ThumbBase64);
                var bitmap = new System.Windows.Media.Imaging.BitmapImage();
                bitmap.BeginInit();
                bitmap.StreamSource = new MemoryStream(bytes);
                bitmap.EndInit();
                return bitmap;
            }
        }

        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
    }

    /// <summary>
    /// Localized text for one product, keyed by culture name in
    /// ProductModel.MultiLanguageDictionary.
    /// </summary>
    public class ProductInformationModel
    {
        [JsonProperty(PropertyName = "DisplayName")]
        public string DisplayName { get; set; }

        [JsonProperty(PropertyName = "Description")]
        public string Description { get; set; }
    }

    /// <summary>
    /// Labels for the about section, passed in per language, each paired with a fixed value
    /// property that is the same in every language.
    /// </summary>
    public class TitleModel
    {
        public string Developer { get; set; }
        public string Developer_Value
        {
            get { return "Example Software Co., Ltd."; }
        }

        public string WebSite { get; set; }

        public string WebSite_Value
        {
            get { return "https://www.speedapps.example/cn"; }
        }


        public string Email { get; set; }
        public string Email_Value
        {
            get { return "windows-support@speedapps.example"; }
        }


        public string Phone { get; set; }
        public string Phone_Value
        {
            get { return "+00 000 0000 0000"; }
        }

        public string PrivacyPolicy { get; set; }
        public string UserAgreement { get; set; }
        public string OurProducts { get; set; }

        public string PrivacyPolicy_Value
        {
            get { return "https://www.speedapps.example/moreapps/privacy_policy/gifMaker/policy_cn.html"; }
        }

        public string UserAgreement_Value
        {
            get { return "https://www.speedapps.example/protocol/recorder/protocol_cn.html"; }
        }

        public TitleModel(string developer, string website, string email, string phone, string privacyPolicy, string userAgreement, string ourProducts)
        {
            this.Developer = developer;
            this.WebSite = website;
            this.Email = email;
            this.Phone = phone;
            this.PrivacyPolicy = privacyPolicy;
            this.UserAgreement = userAgreement;
            this.OurProducts = ourProducts;
        }
    }

    /// <summary>
    /// Holds one TitleModel per two-letter language code, built once by the static constructor.
    /// </summary>
    public class ProductService
    {
        private static Dictionary<string, TitleModel> _companyInformationDictionary;

        static ProductService()
        {
            _companyInformationDictionary = new Dictionary<string, TitleModel>();

            _companyInformationDictionary.Add("zh", new TitleModel("开发者", "产品官网", "邮箱", "电话", "隐私政策", "用户协议", "我们的产品"));
            _companyInformationDictionary.Add("en", new TitleModel("Developer", "Product official website", "Mailbox", "Phone", "Privacy Policy", "User Agreement", "Our products"));
            _companyInformationDictionary.Add("fr", new TitleModel("Les développeurs", "Site officiel du produit", "Boites aux lettres", "Téléphone", "Politique de confidentialité", "Accord de l'utilisateur", "Nos produits"));
            _companyInformationDictionary.Add("de", new TitleModel("Entwickler", "Produkt offizielle Website", "Briefkasten", "Telefon", "Datenschutz-Bestimmungen", "Nutzungsbedingungen", "Unsere Produkte"));
            _companyInformationDictionary.Add("vi", new TitleModel("Nhà phát triển", "Trang web chính thức của sản phẩm", "Hộp thư", "Điện thoại", "Chính sách bảo mật", "sự thỏa thuận của người dùng", "Sản phẩm của chúng tôi"));
            _companyInformationDictionary.Add("pt", new TitleModel("Desenvolvedores", "Site oficial do produto", "Caixa de correio", "telefone", "Política de Privacidade", "Termo de Acordo do Usuário", "Nossos produtos"));
            _companyInformationDictionary.Add("ru", new TitleModel("Разработчики", "Официальный сайт продукта", "Почтовый ящик", "Телефон", "политика конфиденциальности", "Пользовательское Соглашение", "Наши продукты"));
            _companyInformationDictionary.Add("ja", new TitleModel("開発者", "製品公式サイト", "メールボックス", "電話", "個人情報保護方針", "ユーザー規約", "当社の製品"));
            _companyInformationDictionary.Add("es", new TitleModel("Desarrolladores", "Sitio web oficial del producto", "Buzón", "Teléfono", "Política de privacidad", "Acuerdo del Usuario", "Nuestros productos"));
            _companyInformationDictionary.Add("ko", new TitleModel("개발자", "제품 공식 웹 사이트", "사서함", "전화", "개인 정보 정책", "사용자 동의", "우리의 제품"));
            _companyInformationDictionary.Add("th", new TitleModel("นักพัฒนา", "เว็บไซต์อย่างเป็นทางการของผลิตภัณฑ์", "ตู้จดหมาย", "โทรศัพท์", "นโยบายความเป็นส่วนตัว", "ข้อตกลงการใช้", "ผลิตภัณฑ์ของเรา"));

        }

        /// <summary>
        /// Throws KeyNotFoundException for a code without an entry; there is no fallback here.
        /// </summary>
        public static TitleModel GetTitleModel(string lang)
        {
            return _companyInformationDictionary[lang];
        }

    }
}
