using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Text;
using System.Windows.Forms;
using System.Reflection;
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;

namespace POS.Helpers
{
    /// <summary>
    /// Gömülü fontları yöneten ve uygulayan sınıf
    /// Fontlar exe dosyasına gömülü, client yükleme gerektirmez
    /// </summary>
    public static class FontManager
    {
        public static PrivateFontCollection privateFontCollection;
        public static string currentFontName = "Ubuntu";
        private static List<IntPtr> fontMemoryPointers = new List<IntPtr>();
        private static ConditionalWeakTable<DataGridView, object> scaledGrids = new ConditionalWeakTable<DataGridView, object>();

        [DllImport("gdi32.dll")]
        private static extern IntPtr AddFontMemResourceEx(IntPtr pbFont, uint cbFont, IntPtr pdv, [System.Runtime.InteropServices.In] ref uint pcFonts);
        
        /// <summary>
        /// Ekran çözünürlüğüne göre optimal font scale faktörü hesaplar
        /// </summary>
        /// <returns>Font scale faktörü (1.0 = normal)</returns>
        private static float GetResolutionBasedScale()
        {
            try
            {
                var screen = Screen.PrimaryScreen;
                var bounds = screen.Bounds;
                int width = bounds.Width;
                int height = bounds.Height;
                
                float widthScale, heightScale, finalScale;
                
                widthScale = width / 1366f; // 1366 genişliği referans al
                heightScale = height / 768f; // 768 yüksekliği referans al
                
                finalScale = (widthScale + heightScale) / 2.0f; // Ortalama al (daha smooth)
                finalScale = Math.Min(1.3f, finalScale); // Maksimum scale faktörü 1.3
                finalScale = Math.Max(0.8f, finalScale); // Minimum scale faktörü 0.8
                
                return finalScale;
            }
            catch (Exception ex)
            {
                Console.WriteLine($"Font scale hesaplarken hata: {ex.Message}");
                return 1.0f; // Varsayılan
            }
        }


        // Font size'ı çözünürlüğe göre büyütüp küçülten metod
        private static Font SetScaledFont(object font)
        {
            float fontSize = ((Font)font).Size;
            float sizeFactor, scaledSize;
            FontFamily fontFamily;
            FontStyle fontStyle;

            // Font parametrelerini al
            fontFamily = ((Font)font).FontFamily;
            fontSize = ((Font)font).Size;
            fontStyle = ((Font)font).Style;

            // Çözünürlüğe göre scaling factor hesapla
            sizeFactor = GetResolutionBasedScale();

            // Font boyutunu güncelle
            scaledSize = fontSize * sizeFactor;

            scaledSize = (float)Math.Round(scaledSize * 2) / 2; // 0.5'lik hassasiyetle yuvarla
            scaledSize = Math.Max(8, Math.Min(24, scaledSize)); // 8-24 arasında sınırla

            return new Font(fontFamily, scaledSize, fontStyle);
        }

        public static void InitializeEmbeddedFonts()
        {
            bool fontsAlreadyInitialized;
            
            // Eğer fontlar zaten yüklenmişse tekrar yükleme
            fontsAlreadyInitialized = privateFontCollection != null;
            if (fontsAlreadyInitialized) return;

            try
            {
                privateFontCollection = new PrivateFontCollection();
                
                // Font kaynaklarını yükle
                LoadFontFromResource("Ubuntu-Regular.ttf");
                LoadFontFromResource("Ubuntu-Bold.ttf");
                LoadFontFromResource("Ubuntu-Italic.ttf");
                LoadFontFromResource("Ubuntu-BoldItalic.ttf");
            }
            catch (Exception ex)
            {
                MessageBox.Show($"Font yükleme hatası/Font loading error: {ex.Message}", "Font Yükleme Hatası", 
                    MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        
        /// <summary>
        /// Mevcut fontları döndürür
        /// </summary>
        /// <param name="fontName">Aranacak font adı</param>
        /// <returns>PrivateFontCollection'dan bulunan FontFamily, bulunamazsa sistem fontu ya da sans-serif</returns>
        public static FontFamily GetFontFamily(string fontName)
        {
            bool fontsLoaded;
            FontFamily[] fonts;
            int i;
            FontFamily font;
            bool found;
            FontFamily result;
            
            // Koleksiyon yüklenmişse önce gömülü fontlarda ara
            fontsLoaded = privateFontCollection != null;
            if (fontsLoaded)
            {
                // Koleksiyondaki tüm fontları kontrol et
                fonts = privateFontCollection.Families;
                i = 0;
                while (i < fonts.Length)
                {
                    font = fonts[i];
                    found = string.Equals(font.Name, fontName, StringComparison.OrdinalIgnoreCase);
                    if (found)
                    {
                        result = font;
                        return result;
                    }
                    i++;
                }
            }
            
            // Bulunamadı, sistem fontlarını dene
            try
            {
                result = new FontFamily(fontName);
            }
            catch
            {
                result = new FontFamily(GenericFontFamilies.SansSerif);
            }
            return result;
        }

        /// <summary>
        /// Fontları resource'dan yükleyip PrivateFontCollection'a ekler
        /// </summary>
        /// <param name="resourceName">Yüklenecek font resource'unun adı</param>
        private static void LoadFontFromResource(string resourceName)
        {
            try
            {
                // Resource'dan font'u yükle
                var fontStream = Assembly.GetExecutingAssembly().GetManifestResourceStream(resourceName);
                byte[] fontData;
                bool streamIsNull;
                
                streamIsNull = (fontStream == null);
                if (streamIsNull)
                {
                    Console.WriteLine($"Font kaynağı bulunamadı/Font resource not found: {resourceName}");
                    return;
                }
                
                // Font stream'i byte array'e dönüştür
                fontData = new byte[fontStream.Length];
                fontStream.Read(fontData, 0, (int)fontStream.Length);
                fontStream.Close();

                // Font'u bellekte kullanılabilir hale getir
                IntPtr pointerFont = Marshal.AllocCoTaskMem(fontData.Length);
                
                // Byte array'i unmanaged memory'ye kopyala
                Marshal.Copy(fontData, 0, pointerFont, fontData.Length);
                
                // Fontu GDI'ya da kaydet
                uint dummy = 0;
                AddFontMemResourceEx(pointerFont, (uint)fontData.Length, IntPtr.Zero, ref dummy);
                
                // Font'u PrivateFontCollection'a ekle
                privateFontCollection.AddMemoryFont(pointerFont, fontData.Length);
                
                // Bellek koleksiyon kullanıldığı sürece tutulur, Cleanup'ta serbest bırakılır
                fontMemoryPointers.Add(pointerFont);
            }
            catch (Exception ex)
            {
                Console.WriteLine($"Font yükleme hatası/Font loading error: {ex.Message}");
            }
        }

        /// <summary>
        /// Yüklenmiş gömülü fontların adlarını döndürür
        /// </summary>
        /// <returns>Font adları listesi</returns>
        public static List<string> GetAvailableFonts()
        {
            List<string> fontNames = new List<string>();
            if (privateFontCollection != null)
            {
                foreach (FontFamily family in privateFontCollection.Families)
                {
                    fontNames.Add(family.Name);
                }
            }
            return fontNames;
        }

        /// <summary>
        /// Form ve formdaki tüm kontrollerdeki fontları yeni fonta uygular
        /// </summary>
        /// <param name="form">Uygulanacak form</param>
        public static void ApplyFontToForm(Form form)
        {
            bool fontsInitialized;
            float scaledSize;
            FontStyle fontStyle;
            FontFamily[] fonts;
            int i;
            FontFamily font;
            bool isCurrent;
            FontFamily targetFamily;
            
            // Eğer font yoksa ilk önce yükle
            fontsInitialized = privateFontCollection == null;
            if (fontsInitialized)
            {
                InitializeEmbeddedFonts();
            }

            try
            {
                targetFamily = null;
                
                // İlk olarak gömülü fontlarda ara
                if (privateFontCollection != null)
                {
                    fonts = privateFontCollection.Families;
                    i = 0;
                    while (i < fonts.Length)
                    {
                        font = fonts[i];
                        isCurrent = string.Equals(font.Name, currentFontName, StringComparison.OrdinalIgnoreCase);
                        if (isCurrent)
                        {
                            targetFamily = font;
                            break;
                        }
                        i++;
                    }
                }
                
                // Bulunamazsa sistem font ailesini kullan
                if (targetFamily == null)
                {
                    targetFamily = new FontFamily(currentFontName);
                }
                
                scaledSize = form.Font.Size;
                fontStyle = form.Font.Style;
                Font newFont = new Font(targetFamily, scaledSize, fontStyle);
                
                // Fontu formla uygula
                form.Font = SetScaledFont(newFont);
                
                // Alt kontrollerdeki fontları uygula
                ApplyFontToControls(form.Controls, targetFamily);
            }
            catch (Exception ex)
            {
                Console.WriteLine($"Font uygulanırken hata oluştu/Error applying font: {ex.Message}");
            }
        }

        /// <summary>
        /// Kontrol koleksiyonundaki tüm kontrollerdeki fontları yeni fonta uygular
        /// </summary>
        /// <param name="controls">Uygulanacak kontroller</param>
        /// <param name="fontFamily">Uygulanacak font ailesi</param>
        public static void ApplyFontToControls(Control.ControlCollection controls, FontFamily fontFamily)
        {
            foreach (Control control in controls)
            {
                try
                {
                    if (control.Name == "navMenuPanel") continue;
                    
                    // Özel olarak tanımlanan kontrollerde özel işlemler
                    if (control is DataGridView dataGridView)
                    {
                        ApplyFontToGrid(dataGridView, fontFamily);
                    }
                    else if (control is TabControlExtender tabControlExtender)
                    {
                        ApplyFontToTabControl(tabControlExtender, fontFamily);
                    }
                    else if (control is POS.Controls.ProductCard productCard)
                    {
                        ApplyProductCardFont(productCard, fontFamily);
                    }
                    else if (control is POS.Controls.FinancialCard financialCard)
                    {
                        ApplyFinancialCardFont(financialCard, fontFamily);
                    }
                    else if (control.Font != null)
                    {
                        FontFamily safeFamily = fontFamily;
                        
                        // Eğer FontFamily null geliyorsa geçerli bir font bul
                        if (safeFamily == null)
                        {
                            // Öncelikle mevcut custom fontu özel fonts listesinden bulmaya çalış
                            if (privateFontCollection != null)
                            {
                                foreach (FontFamily pf in privateFontCollection.Families)
                                {
                                    if (string.Equals(pf.Name, currentFontName, StringComparison.OrdinalIgnoreCase))
                                    {
                                        safeFamily = pf;
                                        break;
                                    }
                                }
                            }
                            
                            // Sistem fontlarında ara
                            if (safeFamily == null)
                            {
                                try
                                {
                                    safeFamily = new FontFamily(currentFontName);
                                }
                                catch
                                {
                                    // Bulunamazsa varsayılan sans-serif kullan
                                    safeFamily = new FontFamily(GenericFontFamilies.SansSerif);
                                }
                            }
                        }
                        
                        Font newFont = new Font(safeFamily, control.Font.Size, control.Font.Style);
                        
                        // Font'u atayalım; a control inheriting its parent's font already has the parent's scaled size.
                        control.Font = ReferenceEquals(control.Font, control.Parent?.Font) ? newFont : SetScaledFont(newFont);
                        
                        // Eğer metin gösteren kontrol ise, metni sığacak şekilde küçült
                        if (control is Label || control is Button || control is CheckBox || control is RadioButton || control is GroupBox)
                        {
                            AutoShrinkLabelText(control);
                        }
                    }
                    
                    // Alt kontrolleri de recursive olarak işle
                    if (control.Controls.Count > 0 && !(control is TabControlExtender))
                    {
                        ApplyFontToControls(control.Controls, fontFamily);
                    }
                }
                catch (Exception ex)
                {
                    Console.WriteLine($"{control.Name}: Kontrol fontu uygulanırken hata oluştu/Error applying font: {ex.Message}");
                    continue; // Hata oluşursa bu kontrolü atla, diğerlerine devam et
                }
            }
        }

        /// <summary>
        /// Label ve butonların metninin sığmaması durumunda otomatik küçültme
        /// </summary>
        /// <param name="control">İşlenecek kontrol</param>
        /// <param name="text">Varsa kontrol için ayarlanacak metin</param>
        public static void SetLabelText(Control control, string text = null)
        {
            bool controlNull;
            bool textProvided;
            
            // Kontrol yoksa direkt dön
            controlNull = control == null;
            if (controlNull) return;
            
            try
            {
                // Metin geçilmişse atayalım
                textProvided = text != null;
                if (textProvided)
                {
                    control.Text = text;
                }
                
                // Kontrolü yeniden ölçeklendir
                AutoShrinkLabelText(control);
            }
            catch (Exception ex)
            {
                Console.WriteLine($"Label metni ayarlanırken hata oluştu/Error setting label text: {ex.Message}");
            }
        }

        /// <summary>
        /// Dinamik olarak ölçeklendirilmiş bir label için en iyi boyutu hesaplar
        /// </summary>
        /// <param name="control">İşlenecek kontrol</param>
        private static void AutoShrinkLabelText(Control control)
        {
            bool nothingToMeasure;
            
            nothingToMeasure = control == null || string.IsNullOrEmpty(control.Text) || control.Font == null;
            if (nothingToMeasure)
            {
                return;
            }

            try
            {
                using (Graphics g = control.CreateGraphics())
                {
                    SizeF textSize = g.MeasureString(control.Text, control.Font);
                    
                    // Label'ın boyutunu aşıyorsa font'u küçült
                    if (textSize.Width > control.Width - 8 || textSize.Height > control.Height - 4)
                    {
                        float newSize = control.Font.Size;
                        FontFamily fontFamily = control.Font.FontFamily;
                        FontStyle fontStyle = control.Font.Style;

                        // 0.5'lik adımlarla küçült
                        while ((textSize.Width > control.Width - 8 || textSize.Height > control.Height - 4) && newSize > 6)
                        {
                            newSize -= 0.5f;
                            using (Font testFont = new Font(fontFamily, newSize, fontStyle))
                            {
                                textSize = g.MeasureString(control.Text, testFont);
                            }
                        }
                        
                        // Yeni font boyutu ata - scaling factor eklemeden
                        control.Font = new Font(fontFamily, newSize, fontStyle);
                    }
                }
            }
            catch (Exception ex)
            {
                Console.WriteLine($"Label metni ölçeklendirmede hata oluştu/Error scaling label text: {ex.Message}");
            }
        }
        
        /// <summary>
        /// DataGridView'in ve hücre stillerinin fontlarını yeni font ailesine göre ölçeklendirir
        /// </summary>
        /// <param name="dataGridView">Güncellenecek tablo</param>
        /// <param name="fontFamily">Hedef font</param>
        private static void ApplyFontToGrid(DataGridView dataGridView, FontFamily fontFamily)
        {
            bool gridIsNull;

            gridIsNull = dataGridView == null;
            if (gridIsNull)
            {
                return;
            }

            try
            {
                float fontSize = dataGridView.Font.Size;
                FontStyle fontStyle = dataGridView.Font.Style;
                dataGridView.Font = SetScaledFont(new Font(fontFamily, fontSize, fontStyle));

                // Varsayılan, başlık ve satır başlığı hücre stilleri
                ApplyFontToCellStyle(dataGridView.DefaultCellStyle, fontFamily, fontSize, fontStyle);
                ApplyFontToCellStyle(dataGridView.ColumnHeadersDefaultCellStyle, fontFamily, fontSize, fontStyle);
                ApplyFontToCellStyle(dataGridView.RowHeadersDefaultCellStyle, fontFamily, fontSize, fontStyle);

                // Sütunlardaki stiller, sadece fontu tanımlı olanlar
                foreach (DataGridViewColumn column in dataGridView.Columns)
                {
                    var columnStyle = column.DefaultCellStyle;
                    if (columnStyle != null && columnStyle.Font != null)
                    {
                        columnStyle.Font = SetScaledFont(new Font(fontFamily, columnStyle.Font.Size, columnStyle.Font.Style));
                    }
                }

                // Alternatif satır stili
                ApplyFontToCellStyle(dataGridView.AlternatingRowsDefaultCellStyle, fontFamily, fontSize, fontStyle);
                
                // Hücre formatlamada varsayılan fontu zorla
                dataGridView.CellFormatting -= HandleCellFormatting;
                dataGridView.CellFormatting += HandleCellFormatting;

                scaledGrids.GetValue(dataGridView, key => new object());
            }
            catch (Exception ex)
            {
                Console.WriteLine($"DataGridView fontu uygulanırken hata oluştu/Error applying font to DataGridView: {ex.Message}");
            }
        }

        /// <summary>
        /// Hücre stiline ölçeklendirilmiş font atar, stilin fontu yoksa verilen boyut ve stili kullanır
        /// </summary>
        private static void ApplyFontToCellStyle(DataGridViewCellStyle style, FontFamily fontFamily, float fallbackSize, FontStyle fallbackStyle)
        {
            if (style == null)
            {
                return;
            }

            float size = style.Font != null ? style.Font.Size : fallbackSize;
            FontStyle fontStyle = style.Font != null ? style.Font.Style : fallbackStyle;
            style.Font = SetScaledFont(new Font(fontFamily, size, fontStyle));
        }

        /// <summary>
        /// Hücre formatlanırken tablonun varsayılan hücre fontunu uygular
        /// </summary>
        private static void HandleCellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            var dgv = sender as DataGridView;
            if (dgv == null || e.CellStyle == null)
            {
                return;
            }

            if (dgv.DefaultCellStyle != null && dgv.DefaultCellStyle.Font != null)
            {
                e.CellStyle.Font = dgv.DefaultCellStyle.Font;
            }
        }

        /// <summary>
        /// ProductCard'ın başlık, fiyat ve birim fontlarını yeni font ailesine göre ölçeklendirir
        /// </summary>
        private static void ApplyProductCardFont(POS.Controls.ProductCard card, FontFamily fontFamily)
        {
            bool cardIsNull;

            cardIsNull = card == null;
            if (cardIsNull) return;

            try
            {
                float cardSize = card.Font.Size;
                float titleSize = card._titleFont.Size;
                float priceSize = card._priceFont.Size;
                float unitSize = card._unitFont.Size;
                FontStyle titleStyle = card._titleFont.Style;
                FontStyle priceStyle = card._priceFont.Style;
                FontStyle unitStyle = card._unitFont.Style;
                FontStyle cardStyle = card.Font.Style;

                card.Font = SetScaledFont(new Font(fontFamily, cardSize, cardStyle));
                card._titleFont = SetScaledFont(new Font(fontFamily, titleSize, titleStyle));
                card._priceFont = SetScaledFont(new Font(fontFamily, priceSize, priceStyle));
                card._unitFont = SetScaledFont(new Font(fontFamily, unitSize, unitStyle));
            }
            catch (Exception ex)
            {
                Console.WriteLine($"ProductCard fontu uygulanırken hata oluştu/Error applying font to ProductCard: {ex.Message}");
            }
        }

        /// <summary>
        /// FinancialCard'ın başlık ve değer fontlarını yeni font ailesine göre ölçeklendirir
        /// </summary>
        private static void ApplyFinancialCardFont(POS.Controls.FinancialCard card, FontFamily fontFamily)
        {
            bool cardIsNull;
            
            cardIsNull = card == null;
            if (cardIsNull) return;

            try
            {
                float cardSize = card.Font.Size;
                float titleSize = card.TitleFont.Size;
                float valueSize = card.ValueFont.Size;
                FontStyle titleStyle = card.TitleFont.Style;
                FontStyle valueStyle = card.ValueFont.Style;
                FontStyle cardStyle = card.Font.Style;

                card.Font = SetScaledFont(new Font(fontFamily, cardSize, cardStyle));
                card.TitleFont = SetScaledFont(new Font(fontFamily, titleSize, titleStyle));
                card.ValueFont = SetScaledFont(new Font(fontFamily, valueSize, valueStyle));
            }
            catch (Exception ex)
            {
                Console.WriteLine($"FinancialCard fontu uygulanırken hata oluştu/Error applying font to FinancialCard: {ex.Message}");
            }
        }

        /// <summary>
        /// Tab kontrolünün, başlıklarının ve tüm sayfalarının fontlarını uygular
        /// </summary>
        private static void ApplyFontToTabControl(TabControlExtender tabControl, FontFamily fontFamily)
        {
            bool tabControlIsNull;

            tabControlIsNull = tabControl == null;
            if (tabControlIsNull) return;

            try
            {
                float fontSize = tabControl.Font.Size;
                FontStyle fontStyle = tabControl.Font.Style;

                // A tab control inheriting its parent's font already has the parent's scaled size.
                tabControl.Font = ReferenceEquals(tabControl.Font, tabControl.Parent?.Font) ? new Font(fontFamily, fontSize, fontStyle) : SetScaledFont(new Font(fontFamily, fontSize, fontStyle));
                tabControl.HeaderFont = new Font(fontFamily, tabControl.Font.Size, fontStyle);

                // Her sayfanın fontunu ve alt kontrollerini güncelle
                foreach (TabPage page in tabControl.TabPages)
                {
                    if (page.Font != null && !ReferenceEquals(page.Font, tabControl.Font))
                    {
                        float pageSize = page.Font.Size;
                        FontStyle pageStyle = page.Font.Style;
                        page.Font = SetScaledFont(new Font(fontFamily, pageSize, pageStyle));
                    }

                    ApplyFontToControls(page.Controls, fontFamily);
                }

                // Sayfa değiştiğinde tabloları yeniden güncelle
                tabControl.SelectedIndexChanged -= HandleTabSelected;
                tabControl.SelectedIndexChanged += HandleTabSelected;
            }
            catch (Exception ex)
            {
                Console.WriteLine($"TabControl fontu uygulanırken hata oluştu/Error applying font to TabControl: {ex.Message}");
            }
        }

        /// <summary>
        /// Seçilen sayfadaki tablolara güncel fontu uygular
        /// </summary>
        private static void HandleTabSelected(object s, EventArgs ev)
        {
            var tabControl = s as TabControl;
            if (tabControl == null || tabControl.SelectedTab == null) return;

            foreach (Control control in tabControl.SelectedTab.Controls)
            {
                var dataGridView = control as DataGridView;
                object scaledMark;
                if (dataGridView == null || scaledGrids.TryGetValue(dataGridView, out scaledMark))
                {
                    continue;
                }

                FontFamily fontFamily = null;

                // Önce gömülü fontlarda ara
                if (privateFontCollection != null)
                {
                    foreach (FontFamily family in privateFontCollection.Families)
                    {
                        if (string.Equals(family.Name, currentFontName, StringComparison.OrdinalIgnoreCase))
                        {
                            fontFamily = family;
                            break;
                        }
                    }
                }

                if (fontFamily == null)
                {
                    fontFamily = new FontFamily(currentFontName);
                }

                ApplyFontToGrid(dataGridView, fontFamily);
            }
        }

        /// <summary>
        /// Mevaut font'u değiştirir
        /// </summary>
        /// <param name="fontName">Yeni uygulanacak font adı</param>
        public static void SetCurrentFont(string fontName)
        {
            currentFontName = fontName;
        }
        
        /// <summary>
        /// Application kapanirken temizlik yapıyor
        /// </summary>
        public static void Cleanup()
        {
            bool isCollectionNotNull;
            
            // Font koleksiyonunu dispose et
            isCollectionNotNull = privateFontCollection != null;
            if (isCollectionNotNull)
            {
                privateFontCollection.Dispose();
            }
            
            privateFontCollection = null;

            foreach (IntPtr pointer in fontMemoryPointers)
            {
                Marshal.FreeCoTaskMem(pointer);
            }
            fontMemoryPointers.Clear();
        }
    }
}
