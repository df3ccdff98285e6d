using System;
using System.Collections.Generic;
using System.Linq;

namespace AFA_V5
{
    /// <summary>
    /// One printable label variant: size, style and text colour, each kept as the plain display
    /// string shown to the user and combined by GetDisplayLabel.
    /// </summary>
    public class Sticker
    {
        /// <summary>
        /// Free text such as "4.5x4.5in." or "6 x 4 in."; the two size spellings differ in spacing,
        /// so any code comparing sizes must match them exactly as written here.
        /// </summary>
        public string Size { get; set; }
        /// <summary>
        /// Label style such as "Warning (Orange)", "Warning (White)", "Danger" or "Blank"; "Blank"
        /// is listed only for the 6 x 4 in. size.
        /// </summary>
        public string Type { get; set; }
        /// <summary>
        /// Colour of the printed text, "Red" or "Black" in every variant listed by GetLabelList.
        /// </summary>
        public string TextColor { get; set; }


        // Constructor
        public Sticker(string size, string type, string textColor)
        {
            // No validation is done, so null or empty values are stored as given and show up as
            // empty parts in GetDisplayLabel.
            Size = size;
            Type = type;
            TextColor = textColor;
        } // End of Constructor

        // Get display label (size, type, and text color for a label)
        public string GetDisplayLabel()
        {
            // Joins the three parts with single spaces, e.g. "6 x 4 in." + "Danger" + "Red" gives
            // "6 x 4 in. Danger Red"; a null part is treated as an empty string by concatenation,
            // leaving a double space.
            return Size + " " + Type + " " + TextColor;
        } // End of GetDisplayLabel() function

        // Get List of Labels
        public static List<Sticker> GetLabelList(string language)
        {
            // A new list is built on every call, so callers may change the returned list without
            // affecting later calls.
            List<Sticker> labelList = new List<Sticker>();

            // The language argument is not used: every language gets the same 14 variants, in this
            // order, so any code that stores a position in this list depends on the order staying
            // fixed.
            labelList.Add(new Sticker("4.5x4.5in.", "Warning (Orange)", "Red"));
            labelList.Add(new Sticker("4.5x4.5in.", "Warning (White)", "Red"));
            labelList.Add(new Sticker("4.5x4.5in.", "Danger", "Red"));
            labelList.Add(new Sticker("6 x 4 in.", "Warning (Orange)", "Red"));
            labelList.Add(new Sticker("6 x 4 in.", "Warning (White)", "Red"));
            labelList.Add(new Sticker("6 x 4 in.", "Blank", "Red"));
            labelList.Add(new Sticker("6 x 4 in.", "Danger", "Red"));
            // The Black text entries repeat the Red ones after them rather than being interleaved,
            // so a list index does not map to size and colour by a simple formula.
            labelList.Add(new Sticker("6 x 4 in.", "Warning (Orange)", "Black"));
            labelList.Add(new Sticker("6 x 4 in.", "Warning (White)", "Black"));
            labelList.Add(new Sticker("6 x 4 in.", "Blank", "Black"));
            labelList.Add(new Sticker("6 x 4 in.", "Danger", "Black"));
            labelList.Add(new Sticker("4.5x4.5in.", "Warning (Orange)", "Black"));
            labelList.Add(new Sticker("4.5x4.5in.", "Warning (White)", "Black"));
            labelList.Add(new Sticker("4.5x4.5in.", "Danger", "Black"));

            return labelList;
        } // End of GetLabelList() function


        // Get Specific language label terms array
        public static string[] GetDefaultLabelTermsArray(string language)
        {
            // Picks the built-in terms for the display name of a language; the comparison is exact
            // and case-sensitive, so any name not matched, including null or an empty string,
            // falls through to English.
            string[] termsArray;

            // The strings compared here must match the language names the caller passes in
            // exactly, including accents and native script.
            if (language == "Français")
                termsArray = GetFrenchTermsArray();
            else if (language == "Español")
                termsArray = GetSpanishTermsArray();
            else if (language == "Português")
                termsArray = GetPortugueseTermsArray();
            else if (language == "简体中文")
                termsArray = GetChineseTermsArray();
            else if (language == "Українська")
                termsArray = GetUkrainianTermsArray();
            else if (language == "Русский")
                termsArray = GetRussianTermsArray();
            else if (language == "Nederlands")
                termsArray = GetDutchTermsArray();
            else if (language == "Deutch")
                termsArray = GetGermanTermsArray();
            else if (language == "Italiano")
                termsArray = GetItalianTermsArray();
            else
                termsArray = GetEnglishTermsArray();

            // Each call builds a fresh array, so callers such as GetLabelTermsArray can overwrite
            // entries without changing the defaults.
            return termsArray;

        } // End of GetDefaultLabelTermsArray() function


        // Get Specific language label terms array
        public static string[] GetLabelTermsArray(string language)
        {
            // Returns the built-in terms for a language with indices 25 to 30 replaced by the
            // protective clothing text stored for that language.
            string[] termsArray;
            string[] ppeCategoryArray;

            // This is a new array per call, so writing the stored PPE text into it leaves the
            // built-in defaults intact for GetDefaultPPE.
            termsArray = GetDefaultLabelTermsArray(language);
            // The stored text is placed in category order starting at index 25, so element 0 goes
            // to index 25 and element 5 to index 30.
            ppeCategoryArray = ppeDB.GetAllCategoriesPPEforLanguage(language);

            // Overlay rule: the stored array is expected to hold at most 6 entries; entry i lands
            // at 25 + i, e.g. entry 2 replaces index 27; with 20 or more entries the loop would
            // run past index 44 and throw, and beyond 6 it would overwrite the non-PPE terms from
            // index 31 on. An empty array leaves all defaults in place.
            for (int index = 0; index < ppeCategoryArray.Length; index++)                
                termsArray[25 + index] = ppeCategoryArray[index];

            // Indices outside 25 to 25 + length - 1 keep their built-in wording.
            return termsArray;

        } // End of GetLabelTermsArray() function


        // Get array with only the default PPE categories in English
        public static string[] GetDefaultPPEArray()
        {
            // Always the English table, whatever language is in use, so the result is a
            // language-independent reference copy of the six defaults.
            string[] englishTermsArray;

            englishTermsArray = GetEnglishTermsArray();

            // Six entries, one per protective clothing level, matching indices 25 to 30 of every
            // terms table.
            string[] defaultPpeCategoryArray = new string[6];

            // Copies indices 25 to 30, e.g. entry 0 comes from index 25 and entry 5 from index 30.
            for (int index = 0; index < defaultPpeCategoryArray.Length; index++)
                defaultPpeCategoryArray[index] = englishTermsArray[25 + index];

            // A new array each call; the English table it was taken from is discarded.
            return defaultPpeCategoryArray;
        } // End of GetDefaultPPEArray() function


        // Get the default PPE for a specific language and category
        public static string GetDefaultPPE(string language, int category)
        {
            // Returns the built-in protective clothing text for one level, ignoring any user
            // override stored per language.
            string defaultPPE;
            string[] termsArray;

            // Unknown language names fall back to English here as well, so the default text is
            // English in that case.
            termsArray = GetDefaultLabelTermsArray(language);

            // Category 0 to 5 maps to index 25 + category; e.g. category 3 reads index 28.
            switch (category)
            {
                // Level 0 reads index 25, the first of the six protective clothing entries.
                case 0:
                    defaultPPE = termsArray[25];
                    break;

                case 1:
                    defaultPPE = termsArray[26];
                    break;

                case 2:
                    defaultPPE = termsArray[27];
                    break;

                case 3:
                    defaultPPE = termsArray[28];
                    break;

                case 4:
                    defaultPPE = termsArray[29];
                    break;

                // Level 5 reads index 30, the last protective clothing entry.
                case 5:
                    defaultPPE = termsArray[30];
                    break;

                // Any category outside 0 to 5, including a negative one, returns the literal "n/a"
                // instead of throwing, and this text is not translated.
                default:
                    defaultPPE = "n/a";
                    break;
            }

            // The value is whatever string the table holds at that index; no override is applied.
            return defaultPPE;
        }


        /**********************************************************************
         * 
         * Each language's labels array holds 45 terms.
         * Indices 25 to 30 hold the 6 PPE category descriptions,
         * which are user editable.
         * 
         *********************************************************************/

        // Get French label terms array
        public static string[] GetFrenchTermsArray()
        {
            // Order is the contract: every table must keep 45 entries in the same order, because
            // callers read terms by fixed index and indices 25 to 30 are overwritten with user
            // text; adding or removing an entry shifts every later meaning.
            string[] terms = {  //array index from 0 to 44
                "ATTENTION",            // Warning
                "DANGER",               // Danger
                "Dangers de chocs et de flash d'arcs",      // Arc Flash and Shock hazard present
                "Équipement de protection individuelle requis",   // Appropriate Electrical PPE is required
                "Type d'équipement",             // Switchgear class 
                "Risque de choc",        // Shock Hazard
                "Courant de faute disponible",            // Available Fault Current                                    
                "Distance de travail (DT)",      // Working Distance
                "Énergie incidente à la DT",    // Incident Energy at Working Distance                    
                "Périmètre de sécurité (PS)",     // Arc Flash Boundary (AFB)
                "Énergie incidente au PS",     // Exposure Energy at AFB      
                "Niveau de risque",        // Hazard Category (AUS version only)          
                "Limite permise",        // Limited approach
                "Accès restreint",    // Restricted approach
                "Accès interdit",   // Unqualified Prohibited Approch boundary
                "Nom de l’équipement",         // Equipment Name               
                "Date de création",         // Date Created
                "Éviter contact",         // Avoid Contact
                "pouce",                          // inches
                "Distance de travail",      // Working Distance
                "2 sec ou plus",     // 2 seconds or more
                "Perimetre de securite",     // Arc Flash Boundary (AFB)
                "de l'Énergie incidente",     // Energy Exposure Level
                "Énergie incidente à distance de travail",     // Exposure Energy at Working Distance
                "Risque de choc si le couvercle est enlevé",    // Shock Hazard when cover is removed                
                "Fibre Naturelle (coton/laine) chemise à manches longues & pantalons avec un poids de 160g/m2 ou plus, lunettes de sécurité, bouche-oreilles, gants de cuir.", //Untreated cotton long sleeve shirt & pants, safety glasses, heavy duty leather gloves, hearing protection
                "Chemise et pantalons AR ou combinaison AR, visiére AR, veste AR, lunettes de sécurité, casque, bouche-oreilles, gants de cuir, souliers de sécurité en cuir.", //AR shirt and AR pants or AR coverall, AR face shield, AR jacket, safety glasses, hearing protection, hard hat, heavy duty leather gloves and leather footwear.
                "Chemise et pantalons AR ou combinaison AR, cagoule AR, veste AR, lunettes de sécurité, casque, bouche-oreilles, gants de cuir, souliers de sécurité en cuir.", //AR shirt and AR pants or AR coverall, AR hood, AR jacket, safety glasses, hearing protection, hard hat, leather gloves and leather footwear.
                "Combinaison AR sur chemise et pantalons AR, combinaison AR, cagoule AR, lunettes de sécurité, casque, bouche-oreilles, gants AR, souliers de sécurité en cuir.", //AR coverall over AR shirt and AR pants, AR coverall, AR hood, safety glasses, hearing protection, hard hat, AR gloves and leather footwear.
                "Habit de protection AR sur combinaison AR sur chemise et pantalons AR, cagoule AR, lunettes de sécurité, casque, bouche-oreilles, gants AR, souliers de sécurité en cuir.", //Multilayer AR coverall over AR shirt and AR pants, AR hood, safety glasses, hearing protection, hard hat, AR gloves and leather work shoes.
                "Consulter le Fabricant des Équipements de Protection", // Consult PPE Manufacturer
                "mm",               // millimeters   
                "Appareillage",  //Switchgear 
                "CCM et panneaux",  //MCC & Panels        
                "A l'Air libre",        // Open Air
                "Cable",               // Cable
                "mis a la terre",   // Grounded
                "non mis a la terre",   // UnGrounded
                "V DC",       //V DC
                "kA",           //kA
                "cal/cm^2",   //Cal/cm^2
                "J/cm^2",     //J/cm^2
                "Dangereux",           // Dangerous
                "Equipement de protection individuelle recommandé", //Recommended Personal Protective Equipment
                "Niveau"   //Level
            };
            // A new array is created on each call because the initializer runs every time, so the
            // caller owns it.
            return terms;
        } // end of GetFrenchTermsArray() function







        // Get Spanish label terms array
        public static string[] GetSpanishTermsArray()
        {
            // Must keep the same 45-entry order as the other tables; entries 12 to 14 carry the
            // approach boundary terms in the same positions as English even though the trailing
            // notes list them in a different order.
            string[] terms = {  //array index from 0 to 44
                "ADVERTENCIA",               //Warning
                "PELIGRO",                 //Danger 
                "Peligro de Descarga y Arco Eléctrico",      //Arc Flash and Shock hazard present
                "Equipo de Protección Personal Requerido",      // Appropriate Electrical PPE is required
                "Tipo de Equipo",                //Switchgear class 
                "Voltaje de Riesgo de Desgarga",               //Shock Risk
                "Corriente de Defecto Disponible",            //Available Fault Current                                    
                "Distancia de Trabajo (DT)",           //Working Distance
                "Energía Incidente en la DT",     //Incident Energy at Working Distance                    
                "Limite de Protección (LP)",          //Arc Flash Boundary (AFB)
                "Energía Incidente en LP",         //Exposure Energy at AFB            
                "Nivel del Riesgo",        //Hazard Category (AUS version only)          
                "Area de Acercamiento Limitado",   //Restricted approach
                "Limite de Acercamiento Restringido",      //Unqualified Prohibited Approch boundary
                "Limite de Acercamiento Prohibido",      //Limited approach
                "Nombre del Equipo",         //Equipment Name               
                "Fecha de Creación",         //Date Created
                "Evite el Contacto",        //Avoid Contact
                "pulgadas",                     //inches
                "Distancia de Trabajo",                //Working Distance
                "2 sec o más",          //2 seconds or more
                "Limite de Protección",          //Arc Flash Boundary (AFB)
                "de la Energía Incidente",            //Energy Exposure Level
                "Energía Incidente en Distancia de Trabajo",      //Exposure Energy at Working Distance
                "Voltaje de Riesgo de Desgarga si se Retira la Tapa",       //Shock Hazard when cover is removed
                "Camiseta de manga larga y pantalones de fibras naturales on un peso de 160g/m2 o más, gafas de seguridad, tapones auditivos, guantes aislantes de cuero.", //Untreated cotton long sleeve shirt & pants, safety glasses, heavy duty leather gloves, hearing protection
                "Camiseta de manga larga y pantalones RF(4), casco con pantalla facial RF(4), chaqueta RF(4), gafas de seguridad, tapones auditivos, guantes aislantes de cuero, calzado de cuero.", //AR shirt and AR pants or AR coverall, AR face shield, AR jacket, safety glasses, hearing protection, hard hat, heavy duty leather gloves and leather footwear.
                "Camiseta de manga larga y pantalones RF(8), capucha con pantalla facial RF(8), chaqueta RF(8), gafas de seguridad, tapones auditivos, guantes aislantes de cuero, guantes de cuero, calzado de piel.", //AR shirt and AR pants or AR coverall, AR hood, AR jacket, safety glasses, hearing protection, hard hat, leather gloves and leather footwear.
                "Mono RF por encima de camiseta de manga larga y pantalones RF(25), capucha RF(25), gafas de seguridad, tapones auditivos, guantes RF(25), calzado de cuero.", //AR coverall over AR shirt and AR pants, AR coverall, AR hood, safety glasses, hearing protection, hard hat, AR gloves and leather footwear.
                "Mono RF por encima de camiseta de manga larga y pantalones RF(40), capucha RF(40), gafas de seguridad, tapones auditivos, guantes RF(40), calzado de cuero.", //Multilayer AR coverall over AR shirt and AR pants, AR hood, safety glasses, hearing protection, hard hat, AR gloves and leather work shoes.
                "Consulte al Fabricante de Equipos de Protección",     //Consult PPE Manufacturer
                "mm",                       //millimeters    
                "Interruptor",  //Switchgear 
                "Armario Electrico",  //MCC & Panels    
                "Aire Libre",                 //Open Air
                "Cable",                     //Cable
                "conectado a tierra",             //Grounded
                "disconectado a tierra",           //UnGrounded
                "V DC",         //V DC
                "kA",           //kA
                "cal/cm^2",     //Cal/cm^2
                "J/cm^2",       //J/cm^2
                "Peligroso",                 //Dangerous
                "Equipo de Protección Individual Recomendado",    //Recommended Personal Protective Equipment
                "Nivel"   //Level
            };
            // A new array per call; callers may overwrite the PPE entries freely.
            return terms;
        } // End of GetSpanishTermsArray() function


        // Get Portuguese label terms array
        public static string[] GetPortugueseTermsArray()
        {
            // Same 45-entry order as the other tables; indices 25 to 30 are the editable
            // protective clothing text.
            string[] terms = {  //array index from 0 to 44
                "AVISO",                        //Warning
                "PERIGO",                       //Danger
                "Risco de Choque Elétrico e Arco Elétrico",      //Arc Flash and Shock hazard present
                "Requerido EPI Adequado Para Eletricidade",   //Appropriate Electrical PPE is required
                "Classe do Equipamento",                //Switchgear class 
                "Perigo de Choque Elétrico",               //Shock Hazard
                "Corrente de Falha Disponível",            //Available Fault Current                                    
                "Distância de Trabalho (DT)",           //Working Distance
                "Energia Incidente na DT",     //Incident Energy at Working Distance                    
                "Fronteira do Arco Elétrico (FAE)",           //Arc Flash Boundary (AFB)
                "Energia Incidente na FAE",           //Exposure Energy at AFB                
                "Categoria de Risco",               //Hazard Category (AUS version only)          
                "Perímetro de Aproximação Limitada",     //Restricted approach
                "Perímetro de Aproximação Restrita",    //Unqualified Prohibited Approch boundary
                "Perímetro de Aproximação Proibida",       //Unqualified Limited Approch boundary
                "Nome do aparelho",         //Equipment Name               
                "Data de Criação",         //Date Created
                "Evite Contato",             //Avoid Contact
                "polegadas",                    //inches
                "Distância de Trabalho",               //Working Distance
                "2 sec ou mais",              //2 seconds or more
                "Fronteira de Arco Elétrico",                 //Arc Flash Boundary (AFB)
                "Exposição",               //Energy Exposure Level
                "Energia Incidente na Distância de Trabalho",     //Exposure Energy at Working Distance
                "Perigo de Choque Elétrico Quando a Cobertura é Removida", //Shock Hazard when cover is removed
                "Blusa de Mangas Compridas e Calça de Fibra Natural com um Peso 160g/m2 ou Mais, Óculos de Segurança, protet. auricular plug e luvas classe-V de couro.", //Untreated long sleeve shirt & pants, safety glasses, heavy duty leather gloves, hearing protection
                "Blusa e calças compridas para proteção contra arco elétrico, Óculos de Segurança, Óculos de Segurança, auricular plug, capacete, luva classe-V de couro, sapatos de seg. de couro.", //AR shirt and AR pants or AR coverall, AR face shield, AR jacket, safety glasses, hearing protection, hard hat, heavy duty leather gloves and leather footwear.
                "Blusa e calça p/ proteç. contra arco elétr., viseira facial, capacete, Óculos de Segurança, protet. auricular plug,  luvas classe V e de couro e sapatos de seg. de couro.", //AR shirt and AR pants or AR coverall, AR hood, AR jacket, safety glasses, hearing protection, hard hat, leather gloves and leather footwear.
                 "Macacão e capuz p/ proteç. contra arco elétr. (AE) sobre blusa e calça p/ proteç. contra AE, Óculos de Segurança, protet. auricular plug, luvas AE e sapatos de seg. de couro.", //AR coverall over AR shirt and AR pants, AR coverall, AR hood, safety glasses, hearing protection, hard hat, AR gloves and leather footwear.
                "Vestimenta e capuz de prot. contra arco elétr. (AE) sobre macacão p/ proteç. contra AE sobre blusa e calça p/ proteç. contra AE, protet. auricular plug, luvas AR e sapatos de seg. de couro.", //Multilayer AR coverall over AR shirt and AR pants, AR hood, safety glasses, hearing protection, hard hat, AR gloves and leather work shoes.
                "CONSULTE O FABRICANTE DO EPI",      //Consult PPE Manufacturer
                "mm",                           //millimeters      
                "Interruptor",   //Switchgear    
                "Painel Elétrico",   //MCC & Panels   
                "Espaço Aberto",                 //Open Air
                "Cabo",                          //Cable
                "fundamentado",                    //Grounded
                "infundado",                     //UnGrounded
                "V DC",                 //V DC
                "kA",                    //kA
                "cal/cm^2",              //Cal/cm^2
                "J/cm^2",                //J/cm^2
                "Perigoso",                 //Dangerous
                "Equipamento de Proteção Individual Recomendado",    //Recommended Personal Protective Equipment
                "Nível"   //Level
            };
            // A new array per call.
            return terms;
        } // End of GetPortugueseTermsArray() function


        // Get Chinese label terms array
        public static string[] GetChineseTermsArray()
        {
            // Same 45-entry order as the other tables.
            string[] terms = {  //array index from 0 to 44
                "警告",            //Warning
                "危险",                   //Danger
                "电弧闪光和电击危害",      //Arc Flash and Shock hazard present
                "需要合适的电气个人防护设备",   //Appropriate Electrical PPE is required
                "设备级别",                //Switchgear class 
                "当保护物被移除后，电压电击危害",               //Shock Hazard
                "三相短路电流",            //Available Fault Current                                    
                "工作距离",           //Working Distance
                "工作距离的入射能量",     //Incident Energy at Working Distance                    
                "电弧闪光边界",           //Arc Flash Boundary (AFB)
                "电弧闪光边界的入射能量",           //Exposure Energy at AFB                
                "危害危险类别",               //Hazard Category (AUS version only)          
                "有限接近的边界",     //Restricted approach
                "限制接近的边界",    //Unqualified Prohibited Approch boundary
                "禁止接近的边界",
                "设备名称",         //Equipment Name               
                "创建日期",         //Date Created
                "避免接触",             //Avoid Contact
                "英寸",                    //inches
                "工作距离",               //Working Distance
                "2秒或更长",              //2 seconds or more
                "电弧闪光边界",                 //Arc Flash Boundary (AFB)
                "暴露的入射能量",               //Energy Exposure Level
                "入射能量",     //Exposure Energy at Working Distance
                "当保护物被移除后，电压电击危害", //Shock Hazard when cover is removed
                "天然纤维制作的长袖衣裤，安全眼镜，安全帽，线电压等级手套",    //Untreated long sleeve shirt & pants, safety glasses, heavy duty leather gloves, hearing protection
                "防电火花衣裤，安全眼镜，安全帽，线",   //AR shirt and AR pants or AR coverall, AR face shield, AR jacket, safety glasses, hearing protection, hard hat, heavy duty leather gloves and leather footwear.
                "防电火花衣裤，面罩，安全帽，耳塞，线电压等级皮手套，皮制工作鞋",   //AR shirt and AR pants or AR coverall, AR hood, AR jacket, safety glasses, hearing protection, hard hat, leather gloves and leather footwear.
                 "外穿防电火花罩衣；内穿防火衣裤，耳塞，线电压等级皮手套，皮制工作鞋",   //AR coverall over AR shirt and AR pants, AR coverall, AR hood, safety glasses, hearing protection, hard hat, AR gloves and leather footwear.
                "最外电弧闪光套装；外穿防电火花罩衣；内穿防火衣裤，耳塞，线电压等级皮手套，皮制工作鞋",   //Multilayer AR coverall over AR shirt and AR pants, AR hood, safety glasses, hearing protection, hard hat, AR gloves and leather work shoes.
                 "咨询个人防护设备制造商",      //Consult PPE Manufacturer
                "毫米",                //millimeters      
                "开关设备",   //Switchgear 
                "电机控制器和面板",   //MCC & Panels        
                "户外",                 //Open Air
                "电缆",                  //Cable
                "已接地",              //Grounded
                "未接地",            //UnGrounded
                "伏",         //V DC
                "千安",           //kA
                "cal/cm2",     //Cal/cm^2
                "J/cm2",       //J/cm^2
                "危险的",                 //Dangerous
                "推荐的个人防护设备", //Recommended Personal Protective Equipment
                "类别"   //Level
            };
            // A new array per call.
            return terms;
        } // End of GetChineseTermsArray() function


        // Get Ukrainian label terms array
        public static string[] GetUkrainianTermsArray()
        {
            // Same 45-entry order as the other tables; indices 25 to 30 are the editable
            // protective clothing text.
            string[] terms = {  //array index from 0 to 44
                "УВАГА",                //Warning
                "НЕБЕЗПЕКА",                 //Danger
                "Ураження електричною дугою та електрошоком",      //Arc Flash and Shock hazard present
                "Вимагаються належні засоби індивідуального захисту",   //Appropriate Electrical PPE is required
                "Обладнання класу",                //Switchgear class 
                "Небезпека електрошоку",               //Shock Hazard
                "Струм короткого замикання",            //Available Fault Current                                    
                "Робоча відстань",           //Working Distance
                "Експозиція на робочій відстані",     //Incident Energy at Working Distance                    
                "Межа електричної дуги",           //Arc Flash Boundary (AFB)
                "Експозиція на межі електричної дуги",           //Exposure Energy at AFB                
                "Рівень небезпеки",               //Hazard Category rating          
                "Межа безпечного доступу",     //Restricted approach
                "Межа обмеженого доступу",    //Unqualified Prohibited Approch boundary
                "Межа забороненого доступу",
                "Назва обладнання",         //Equipment Name               
                "Дата створення",         //Date Created
                "Уникай контакту",             //Avoid Contact
                "дюймів",                    //inches
                "Робоча відстань",               //Working Distance
                "2 або більше секунд",              //2 seconds or more
                "Межа електричної дуги",                 //Arc Flash Boundary
                "енергії експозиції",               //Energy Exposure Level
                "Енергія експозиції на робочій відстані",     //Exposure Energy at Working Distance
                "Небезпека електрошоку при відчиненому обладнанні", //Shock Hazard when cover is removed
                "Сорочка на довгий рукав і штани з природніх волокон вагою 160g/m2 або більше, захисні окуляри, вставки у вушні канали, робочі шкіряні рукавиці.",    //Untreated cotton long sleeve shirt & pants, safety glasses, heavy duty leather gloves, hearing protection
                "Дугостійкі (ДС) сорочка на довгий рукав і штани, ДС захиснe забрало і куртка, захисні окуляри, вставки у вушні канали, каска, робочі шкіряні рукавиці i черевики.",   //AR shirt and AR pants or AR coverall, AR face shield, AR jacket, safety glasses, hearing protection, hard hat, heavy duty leather gloves and leather footwear.
                "Дугостійкі (ДС) сорочка на довгий рукав і штани, ДС захиснe забрало і куртка, захисні окуляри, каска, вставки у вушні канали, робочі шкіряні рукавиці i черевики.",   //AR shirt and AR pants or AR coverall, AR hood, AR jacket, safety glasses, hearing protection, hard hat, leather gloves and leather footwear.
                "Дугостійкий (ДС) комбінезон поверх ДС сорочки на довгий рукав і ДС штанів, ДС ковпак, захисні окуляри, каска, вставки у вушні канали, ДС захисні рукавиці, шкіряні черевики.",   //AR coverall over AR shirt and AR pants, AR coverall, AR hood, safety glasses, hearing protection, hard hat, AR gloves and leather footwear.
                "Дугостійкий (ДС) костюм поверх ДС комбінезон поверх ДС сорочки на довгий рукав і ДС штанів, ДС ковпак, захисні окуляри, каска, вставки у вушні канали, ДС захисні рукавиці, шкіряні черевики.",   //Multilayer AR coverall over AR shirt and AR pants, AR hood, safety glasses, hearing protection, hard hat, AR gloves and leather work shoes.
                 "ПОРАДЬТЕСЯ З ВИРОБНИКОМ ЗАСОБІВ ІНДИВІДУАЛЬНОГО ЗАХИСТУ",      //Consult PPE Manufacturer
                "мм",                  //millimeters      
                "перемикач",   //Switchgear 
                "ЦКД та панелі",   //MCC & Panels        
                "вільна дуга",                 //Open Air
                "кабель",                     //Cable
                "заземлений",                 //Grounded
                "незаземлений",              //UnGrounded
                "Вольт",          //V DC
                "kA",             //kA
                "кал/см^2",        //Cal/cm^2
                "дж/см^2",          //J/cm^2
                "Небезпечно",                 //Dangerous
                "Рекомендовані засоби індивідуального захисту",    //Recommended Personal Protective Equipment
                "Рівень"   //Level
            };
            // A new array per call.
            return terms;
        } // End of GetUkrainianTermsArray() function

        // Get English label terms array
        public static string[] GetEnglishTermsArray()
        {
            // Fallback table for any unmatched language name and the source of GetDefaultPPEArray;
            // its 45-entry order is the one every other table must follow.
            string[] terms = {  //array index from 0 to 44
                "WARNING",                //Warning
                "DANGER",                 //Danger
                "Arc Flash and Shock Hazard Present",      //Arc Flash and Shock hazard present
                "Appropriate Electrical PPE Required",   //Appropriate Electrical PPE is required
                "Equipment Class",                //Switchgear class 
                "Shock Hazard - Cover Removed",               //Shock Hazard
                "Available Fault Current",            //Available Fault Current                                    
                "Working Distance",           //Working Distance
                "Incident Energy at Working Distance",     //Incident Energy at Working Distance                    
                "Arc Flash Boundary (AFB)",           //Arc Flash Boundary (AFB)
                "Incident Energy at AFB",           //Exposure Energy at AFB                                
                "Site-specific Level of PPE",       //Hazard Category           
                "Limited Approach Boundary",           //Limited approach
                "Restricted Approach Boundary",    //Unqualified Prohibited Approch boundary
                "Prohibited Approach Boundary",
                "Equipment Name",         //Equipment Name               
                "Date Created",         //Date Created
                "Avoid Contact",             //Avoid Contact
                "inches",                    //inches
                "Working Distance",               //Working Distance
                "2 sec or more",              //2 seconds or more
                "Arc Flash Boundary",                 //Arc Flash Boundary (AFB)
                "Incident Energy Exposure Working Distance",               //Energy Exposure Level
                "Incident Energy at Working Distance",     //Exposure Energy at Working Distance
                "Shock Hazard When Cover is Removed", //Shock Hazard when cover is removed
                "Untreated natural fiber long sleeve shirt & pants with a fabric weight of at least 4.5 oz/yd^2, safety glasses, ear canal inserts, heavy duty leather gloves.", //Untreated natural fiber (cotton/wool) long sleeve shirt & pants, safety glasses, heavy duty leather gloves, hearing protection
                "Arc rated (AR) shirt and AR pants or AR coverall, AR face shield, AR jacket, safety glasses, hard hat, ear canal inserts, heavy duty leather gloves, leather footwear.", //AR shirt and AR pants or AR coverall, AR face shield, AR jacket, safety glasses, hearing protection, hard hat, heavy duty leather gloves and leather footwear.
                "Arc rated (AR) shirt and AR pants or AR coverall, AR flash suit hood, AR jacket, safety glasses, hard hat, ear canal inserts, heavy duty leather gloves, leather footwear.", //AR shirt and AR pants or AR coverall, AR hood, AR jacket, safety glasses, hearing protection, hard hat, leather gloves and leather footwear.
                "Arc rated (AR) coverall over AR shirt and AR pants, AR flash suit, AR hood, safety glasses, hard hat, ear canal inserts, AR gloves, leather footwear.", //AR coverall over AR shirt and AR pants, AR coverall, AR hood, safety glasses, hearing protection, hard hat, AR gloves and leather footwear.
                "Multilayer arc rated (AR) flash suit over AR coverall over AR shirt and AR pants, AR flash suit hood, safety glasses, hard hat, ear canal inserts, AR gloves, leather work shoes.", //Multilayer AR coverall over AR shirt and AR pants, AR hood, safety glasses, hearing protection, hard hat, AR gloves and leather work shoes.
                "DO NO WORK WHEN ENERGIZED",      //Do not work when energized
                "mm",                               //millimeters                
                "Switchgear",  //Switchgear 
                "MCC & Panels",  //MCC & Panels        
                "Open Air",                 //Open Air
                "Cable",                     //Cable
                "grounded",                 //Grounded
                "ungrounded",               //UnGrounded
                "V DC",               //V DC
                "kA",           //kA
                "cal/cm^2",     //Cal/cm^2
                "J/cm^2",       //J/cm^2
                "Dangerous",                 //Dangerous
                "Site-specific Level of Personal Protection Equipment (PPE)", //Recommended Personal Protective Equipment
                "Level"   //Level
            };
            // A new array per call, so the copy read by GetDefaultPPEArray is not shared.
            return terms;
        } // End of GetEnglishTermsArray() function

        // Get Russian label terms array
        public static string[] GetRussianTermsArray()
        {
            // Same 45-entry order as the other tables; indices 25 to 30 are the editable
            // protective clothing text.
            string[] terms = {  //array index from 0 to 44
                "ВНИМАНИЕ",                //Warning
                "ОПАСНОСТЬ",                 //Danger
                "Воздействие электрического тока и вспышки дуги",      //Arc Flash and Shock hazard present
                "Требуется использование соответствующих СИЗ",   //Appropriate Electrical PPE is required
                "Класс оборудования",                //Switchgear class 
                "Опасность электрического шока",               //Shock Hazard
                "Ток короткого замыкания",            //Available Fault Current                                    
                "Рабочее расстояние (РР)",           //Working Distance
                "Воздействие вспышки дуги на РР",     //Incident Energy at Working Distance                    
                "Граница вспышки дуги (ГВД)",           //Arc Flash Boundary (AFB)
                "Воздействие вспышки дуги на ГВД",           //Exposure Energy at AFB                
                "Уровень опасности",               //Hazard Category          
                "Граница приближения",     //Restricted approach
                "Предельная граница приближения",    //Unqualified Prohibited Approch boundary
                "Запрещенная граница приближения",
                "Наименование",         //Equipment Name               
                "Дата создания",         //Date Created
                "не прикасаться",             //Avoid Contact
                "дюймов",                    //inches
                "Рабочее расстояние",               //Working Distance
                "2 сек или более",              //2 seconds or more
                "Граница вспышки дуги",                 //Arc Flash Boundary
                "воздействие вспышки",               //Energy Exposure Level
                "Воздействие вспышки дуги на рабочем расстоянии",     //Exposure Energy at Working Distance
                "Опасность электрического шока при открытой крышке", //Shock Hazard when cover is removed
                "Рубашка с длинными рукавами и брюки из натурального волокна весом 160g/m2 и больше, защитные очки, кожаные рабочие перчатки.",    //Untreated cotton long sleeve shirt & pants, safety glasses, heavy duty leather gloves, hearing protection
                "Рубашка и брюки устойчивые к вспышке дуги (УВД), УВД щиток и куртка, защитные очки, каска, рабочие кожаные рабочие перчатки и ботинки.",   //AR shirt and AR pants or AR coverall, AR face shield, AR jacket, safety glasses, hearing protection, hard hat, heavy duty leather gloves and leather footwear.
                 "Рубашка и брюки устойчивые к вспышке дуги (УВД), УВД защитный капюшон и куртка, УВД беруши, защитные очки, каска, кожаные рабочие перчатки и ботинки.",   //AR shirt and AR pants or AR coverall, AR hood, AR jacket, safety glasses, hearing protection, hard hat, leather gloves and leather footwear.
                "Устойчивый к вспышке дуги (УВД) рабочий комбинезон поверх УВД рубашки и брюк, УВД шлём, УВД беруши, защитные очки, каска, УВД перчатки, кожаные рабочие ботинки.",  //AR coverall over AR shirt and AR pants, AR coverall, AR hood, safety glasses, hearing protection, hard hat, AR gloves and leather footwear.
                "Устойчивый к вспышке дуги (УВД) костюм поверх УВД комбинезона поверх УВД рубашки и брюк, УВД капюшон, УВД беруши, защитные очки, каска, УВД перчатки, рабочие ботинки.",   //Multilayer AR coverall over AR shirt and AR pants, AR hood, safety glasses, hearing protection, hard hat, AR gloves and leather work shoes.
                "НЕ РАБОТАТЬ КОГДА ПОД НАПРЯЖЕНИЕМ",      //DO NO WORK WHEN ENERGIZED
                "мм",                  //millimeters      
                "коммутатор",   //Switchgear 
                "панель управления",   //MCC & Panels        
                "открытый воздух",                 //Open Air
                "кабель",                     //Cable
                "заземлено",                 //Grounded
                "незаземлено",              //UnGrounded
                "Вольт",          //V DC
                "kA",            //kA
                "кал/см^2",        //Cal/cm^2
                "дж/см^2",          //J/cm^2
                "Опасно",                 //Dangerous
                "Рекомендуемые средства индивидуальной защиты", //Recommended Personal Protective Equipment
                "Уровень"   //Level
            };
            // A new array per call.
            return terms;
        } // End of GetRussianTermsArray() function


        // Get Dutch label terms array
        public static string[] GetDutchTermsArray()
        {
            // Same 45-entry order as the other tables; index 40 holds "kA " with a trailing space,
            // so exact comparisons against "kA" will not match for this language.
            string[] terms = {  //array index from 0 to 44
                "Waarschuwing",            //Warning
                "GEVAAR",                   //Danger
                "Vlamboog en elektrocutiegevaar aanwezig",      //Arc Flash and Shock hazard present
                "Aangepaste elektrische PBM's noodzakelijk",   //Appropriate Electrical PPE is required
                "Materiaal klasse",                //Switchgear class 
                "Elektrocutiegevaar",               //Shock Hazard
                "Beschikbare foutstroom",            //Available Fault Current                                    
                "Werkafstand",           //Working Distance
                "Vlamboogenergie op werkafstand",     //Incident Energy at Working Distance                    
                "Vlambooggrens (VG)",           //Arc Flash Boundary (AFB)
                "Energie ter hoogte van de VG",           //Exposure Energy at AFB                
                "Gevaar categorieën",       //Hazard Category          
                "Gelimiteerde toegangszone",     //Restricted approach
                "Beperkte toegangszone",    //Unqualified Prohibited Approch boundary
                "Verboden toegangszone",
                "Materiaal naam",         //Equipment Name               
                "Datum aangemaakt",         //Date Created
                "Vermijd contact",             //Avoid Contact
                "duim",                    //inches
                "Werkafstand",               //Working Distance
                "2 sec. of meer",              //2 seconds or more
                "Vlambooggrens",                 //Arc Flash Boundary (AFB)
                "Blootgestelde vlamboogenergie",               //Energy Exposure Level
                "Vlamboogenergie op Werkafstand",     //Exposure Energy at Working Distance
                "Elektrocutiegevaar als de bescherming is verwijderd", //Shock Hazard when cover is removed
                "Shirt met lange mouwen en broek uit natuurlijke vezels met een gewicht van 160g/m2 of meer, veiligheidsbril, gehoorbescherming, geïsoleerde handschoenen.", //Untreated cotton long sleeve shirt & pants, safety glasses, heavy duty leather gloves, hearing protection
                "Vlamboog bestendig shirt en broek, veiligheidsbril, gehoorbescherming, geïsoleerde lederen handschoenen, lederen veiligheidsschoenen.",   //AR shirt and AR pants or AR coverall, AR face shield, AR jacket, safety glasses, hearing protection, hard hat, heavy duty leather gloves and leather footwear.
                "Vlamboog bestendig (VB) shirt en broek, VB hoofdkap, gelaatsscherm, veiligheidshelm, gehoorbescherming, lederen handschoenen, lederen veiligheidsschoenen.",   //AR shirt and AR pants or AR coverall, AR hood, AR jacket, safety glasses, hearing protection, hard hat, leather gloves and leather footwear.
                 "Vlamboog bestendige (VB) overal over VB shirt en broek, VB hoofdkap, veiligheidsbril, gehoorbescherming, VB handschoenen, lederen veiligheidsschoenen.",   //AR coverall over AR shirt and AR pants, AR coverall, AR hood, safety glasses, hearing protection, hard hat, AR gloves and leather footwear.
                "Vlamboog bestendig (VB) pak over VB overal over VB shirt en broek, VB hoofdkap, veiligheidsbril, gehoorbescherming, VB handschoenen, lederen veiligheidsschoenen.",   //Multilayer AR coverall over AR shirt and AR pants, AR hood, safety glasses, hearing protection, hard hat, AR gloves and leather work shoes.
                 "RAADPLEEG PBM FABRIKANT",      //Consult PPE Manufacturer
                "mm",                           //millimeters                
                "Schakelapparatuur",  //Switchgear 
                "Motorcontrole panelen",  //MCC & Panels        
                "Open lucht",                 //Open Air
                "Kabel",                     //Cable
                "Geaard",                 //Grounded
                "Niet geaard",                 //UnGrounded
                "V DC",               //V DC
                "kA ",           //kA
                "cal/cm^2",     //Cal/cm^2
                "J/cm^2",       //J/cm^2
                "Gevaarlijk",                 //Dangerous
                "Aanbevolen persoonlijke beschermingsmiddelen", //Recommended Personal Protective Equipment
                "Niveau"   //Level
            };
            // A new array per call.
            return terms;
        } // End of GetDutchTermsArray() function


        // Get German label terms array
        public static string[] GetGermanTermsArray()
        {
            // Selected only when the language name is exactly "Deutch"; entries 6 and 8 end with a
            // trailing space that will appear in printed text.
            string[] terms = {  //array index from 0 to 44
                "WARNUNG",                //Warning
                "GEFAHR",                 //Danger 
                "Lichtbogenüberschlag und Stromschlaggefahr",      //Arc Flash and Shock hazard present
                "Geeignete Elektrische Schutzausrüstung erforderlich",      // Appropriate Electrical PPE is required
                "Geräteklasse",                //Switchgear class 
                "Spannung Stromschlaggefahr",               //Shock Risk
                "Verfügbar Kurzschlussstrom ",            //Available Fault Current                                    
                "Arbeitsabstand (AA)",           //Working Distance
                "Einfallenden Energie beim AA ",     //Incident Energy at Working Distance                    
                "Lichtbogenüberschlagsgrenze (LBG)",          //Arc Flash Boundary (AFB)
                "Einfallenden Energie bei LBG",         //Exposure Energy at AFB            
                "Gefahrklasse",        //Hazard Category          
                "Begrenzte Zugangsgrenze",   //Restricted approach
                "Eingeschränkte Zugangsgrenze",      //Unqualified Prohibited Approch boundary
                "Verbotene Zugangsgrenze",      //Limited approach
                "Gerätenamen",         //Equipment Name               
                "Datum",         //Date Created
                "Kontakt vermeiden",        //Avoid Contact
                "Zoll",                     //inches
                "Arbeitsabstand",                //Working Distance
                "2 s oder mehr",          //2 seconds or more
                "Lichtbogenüberschlagsgrenze",          //Arc Flash Boundary (AFB)
                "Energie Aussetzung",            //Energy Exposure Level
                "Einfallenden Energie Aussetzung bei Arbeitsabstand",      //Exposure Energy at Working Distance
                "Spannung Stromschlaggefahr, bei entfernter Abdeckung",       //Shock Hazard when cover is removed
                "Naturfaser-Langarm-Shirt und Hose mit einem Gewicht von 160g/m2 und mehr, Schutzbrille, gehörgang Einsätze, nennbelastbare Handschuhe.", //Untreated cotton long sleeve shirt & pants, safety glasses, heavy duty leather gloves, hearing protection
                "Lichtbogen-beständiges (LB) Hemd und Hose, Schutzbrille, Schutzhelm, Gehörgang Einsätze, nennbelastbare Handschuhe, Leder-Arbeitsschuhe.", //AR shirt and AR pants or AR coverall, AR face shield, AR jacket, safety glasses, hearing protection, hard hat, heavy duty leather gloves and leather footwear.
                "Lichtbogen-beständiges (LB) Hemd und Hose, LB Gesichtsschutz, Schutzhelm, Gehörgang Einsätze, nennbelastbare Leder-Handschuhe, Leder-Arbeitsschuhe.", //AR shirt and AR pants or AR coverall, AR hood, AR jacket, safety glasses, hearing protection, hard hat, leather gloves and leather footwear.
                "Lichtbogen-beständiges (LB) Overall mit LB Kapuze über LB Hemd und Hose, Schutzhelm, Gehörgang Einsätze, LB Handschuhe, Leder-Arbeitsschuhe.", //AR coverall over AR shirt and AR pants, AR coverall, AR hood, safety glasses, hearing protection, hard hat, AR gloves and leather footwear.
                "Lichtbogen-beständiges (LB) Anzug mit LB Kapuze über LB Overall über LB Hemd und Hose, Schutzhelm, Gehörgang Einsätze, LB Handschuhe, Leder-Arbeitsschuhe.", //Multilayer AR coverall over AR shirt and AR pants, AR hood, safety glasses, hearing protection, hard hat, AR gloves and leather work shoes.
                "ARBEITEN SIE NICHT WENN SPANNUNGSFÜHREND",     //Do not work when energized
                "mm",                       //millimeters                
                "Schaltanlage",  //Switchgear 
                "MCC-Abgangsfeld",  //MCC & Panels        
                "Freiluft",                 //Open Air
                "Kabel",                      //Cable
                "geerdet",                 //Grounded
                "nicht geerdet",              //UnGrounded
                "V DC",             //V DC
                "kA",                  //kA
                "cal/cm^2",           //Cal/cm^2
                "J/cm^2",               //J/cm^2
                "Gefährlich",                 //Dangerous
                "Empfohlene persönliche Schutzausrüstung",    //Recommended Personal Protective Equipment
                "Ebene"   //Level
            };
            // A new array per call.
            return terms;
        } // End of GetGermanTermsArray() function

        // Get Italian label terms array
        public static string[] GetItalianTermsArray()
        {
            // Same 45-entry order as the other tables; indices 25 to 30 are the editable
            // protective clothing text.
            string[] terms = {  //array index from 0 to 44
                "Avvertimento",            //Warning
                "PERICOLO",                   //Danger
                "Arco Elettrico e Pericolo Scossa",      //Arc Flash and Shock hazard present
                "Richiesti Appositi Dispositivi Elettrici DPI",   //Appropriate Electrical PPE is required
                "Classe dei Apparato",                //Switchgear class 
                "Pericolo Scossa Elettrica",               //Shock Hazard
                "Disponibile Corrente di Corto Circuito",            //Available Fault Current                                    
                "Distanza di Lavoro (DL)",           //Working Distance
                "Energia Incidente sulla DL",     //Incident Energy at Working Distance                    
                "Limite Arco Elettrico (LAE)",           //Arc Flash Boundary (AFB)
                "Energia Incidente sull'LAE",           //Exposure Energy at AFB                
                "Livello di Pericolo",               //Hazard Category (AUS version only)          
                "Limite Avvicinamento Limitato",     //Restricted approach
                "Limite Avvicinamento Ristretto",    //Unqualified Prohibited Approch boundary
                "Limite Avvicinamento Proibito",       //Unqualified Limited Approch boundary
                "Nome di Apparato",         //Equipment Name               
                "Data di Creazione",         //Date Created
                "Evitare Contatto",             //Avoid Contact
                "pollici",                    //inches
                "Distanza di Lavoro",               //Working Distance
                "2 o più secondi",              //2 seconds or more
                "Limite Arco Elettrico",                 //Arc Flash Boundary (AFB)
                "Esposizione all Energia",               //Energy Exposure Level
                "Esposizione all Energia Incidente su Distanza di Lavoro",     //Exposure Energy at Working Distance
                "Pericolo Scossa Elettrica Quando Si Rimuove La Copertura", //Shock Hazard when cover is removed
                "Maglietta maniche lunghe e pantaloni in fibra naturale con un peso di 160g/m2 e più, occhiali di sicurezza, inserimento canale uditivo, guanti isolanti.", //Untreated long sleeve shirt & pants, safety glasses, heavy duty leather gloves, hearing protection
                "Maglietta e pantaloni resistente al arco elettrico, visiera, occhiali di sicurezza, elmetto, inserimento canale uditivo, guanti isolanti, scarpe da lavoro in pelle.", //AR shirt and AR pants or AR coverall, AR face shield, AR jacket, safety glasses, hearing protection, hard hat, heavy duty leather gloves and leather footwear.
                "Maglietta e pantaloni resistente al arco elettrico (RAE), cappuccio RAE, occhiali di sicurezza, elmetto, inserimento canale uditivo, guanti isolanti e in pelle, scarpe da lavoro in pelle.", //AR shirt and AR pants or AR coverall, AR hood, AR jacket, safety glasses, hearing protection, hard hat, leather gloves and leather footwear.
                "Tuta da lavoro resistente al arco elettrico (RAE) sopra la maglietta e i pantaloni RAE, cappuccio RAE, elmetto, inserimento canale uditivo, guanti RAE, scarpe da lavoro in pelle.", //AR coverall over AR shirt and AR pants, AR coverall, AR hood, safety glasses, hearing protection, hard hat, AR gloves and leather footwear.
                "Indumenti resistente al arco elettrico (RAE) sopra la tuta da lavoro RAE sopra la maglietta e i pantaloni RAE, cappuccio RAE, elmetto, inserimento canale uditivo, guanti RAE, scarpe da lavoro in pelle.", //Multilayer AR coverall over AR shirt and AR pants, AR hood, safety glasses, hearing protection, hard hat, AR gloves and leather work shoes.
				"NON LAVORARE SE ALIMENTATO DA ENERGIA",      //Do not work when energized
                "mm",                           //millimeters      
                "Interrutore",   //Switchgear    
                "RM e Pannelli",   //MCC & Panels   
                "Aria Aperta",                 //Open Air
                "Cavo",                          //Cable
                "con messa a terra",                    //Grounded
                "senza messa a terra",                     //Ungrounded
                "V DC",                       //V DC
                "kA",                        //kA
                "cal/cm^2",                  //Cal/cm^2
                "J/cm^2",                    //J/cm^2
                "Pericoloso",                 //Dangerous
                "Dispositivi di Protezione Raccomandata",    //Recommended Personal Protective Equipment
                "Livello"   //Level
            };
            // A new array per call.
            return terms;
        } // End of GetItalianTermsArray() function


    }//end of class Sticker
}//end of namespace AFA_V5
