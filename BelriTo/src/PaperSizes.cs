namespace BelriTo {
    using System;
    using System.Runtime.InteropServices;
    using System.Security;
    
    
    
    /// <summary>
    /// Choices for the paper size
    /// </summary>
    [Guid("86466DEE-48F7-4C00-B0A6-E0D7D757861E")]
    public enum PaperSizes {
        
        /// <summary>
        /// Setting not set
        /// </summary>
        PaperSizeNotSet = 0,
        
        /// <summary>
        /// Letter
        /// </summary>
        PaperSizeLetter = 1,
        
        /// <summary>
        /// Letter Small
        /// </summary>
        PaperSizeLetterSmall = 2,
        
        /// <summary>
        /// Tabloid
        /// </summary>
        PaperSizeTabloid = 3,
        
        /// <summary>
        /// Ledger
        /// </summary>
        PaperSizeLedger = 4,
        
        /// <summary>
        /// Legal
        /// </summary>
        PaperSizeLegal = 5,
        
        /// <summary>
        /// Statement
        /// </summary>
        PaperSizeStatement = 6,
        
        /// <summary>
        /// Executive
        /// </summary>
        PaperSizeExecutive = 7,
        
        /// <summary>
        /// A3
        /// </summary>
        PaperSizeA3 = 8,
        
        /// <summary>
        /// A4
        /// </summary>
        PaperSizeA4 = 9,
        
        /// <summary>
        /// A4 small
        /// </summary>
        PaperSizeA4Small = 10,
        
        /// <summary>
        /// A5
        /// </summary>
        PaperSizeA5 = 11,
        
        /// <summary>
        /// B4
        /// </summary>
        PaperSizeB4 = 12,
        
        /// <summary>
        /// B5
        /// </summary>
        PaperSizeB5 = 13,
        
        /// <summary>
        /// Folio
        /// </summary>
        PaperSizeFolio = 14,
        
        /// <summary>
        /// Quarto
        /// </summary>
        PaperSizeQuarto = 15,
        
        /// <summary>
        /// 10x14
        /// </summary>
        PaperSize10x14 = 16,
        
        /// <summary>
        /// 11x17
        /// </summary>
        PaperSize11x17 = 17,
        
        /// <summary>
        /// Note
        /// </summary>
        PaperSizeNote = 18,
        
        /// <summary>
        /// Envelope #9
        /// </summary>
        PaperSizeEnvelope9 = 19,
        
        /// <summary>
        /// Envelope #10
        /// </summary>
        PaperSizeEnvelope10 = 20,
        
        /// <summary>
        /// Envelope #11
        /// </summary>
        PaperSizeEnvelope11 = 21,
        
        /// <summary>
        /// Envelope #12
        /// </summary>
        PaperSizeEnvelope12 = 22,
        
        /// <summary>
        /// Envelope #14
        /// </summary>
        PaperSizeEnvelope14 = 23,
        
        /// <summary>
        /// C size sheet
        /// </summary>
        PaperSizeCSheet = 24,
        
        /// <summary>
        /// D size shete
        /// </summary>
        PaperSizeDSheet = 25,
        
        /// <summary>
        /// E size sheet
        /// </summary>
        PaperSizeESheet = 26,
        
        /// <summary>
        /// Envelope DL
        /// </summary>
        PaperSizeEnvelopeDL = 27,
        
        /// <summary>
        /// Envelope C5
        /// </summary>
        PaperSizeEnvelopeC5 = 28,
        
        /// <summary>
        /// Envelope C3
        /// </summary>
        PaperSizeEnvelopeC3 = 29,
        
        /// <summary>
        /// Envelope C4
        /// </summary>
        PaperSizeEnvelopeC4 = 30,
        
        /// <summary>
        /// Envelope C6
        /// </summary>
        PaperSizeEnvelopeC6 = 31,
        
        /// <summary>
        /// Envelope C65
        /// </summary>
        PaperSizeEnvelopeC65 = 32,
        
        /// <summary>
        /// Envelope B4
        /// </summary>
        PaperSizeEnvelopeB4 = 33,
        
        /// <summary>
        /// Envelope B5
        /// </summary>
        PaperSizeEnvelopeB5 = 34,
        
        /// <summary>
        /// Envelope B6
        /// </summary>
        PaperSizeEnvelopeB6 = 35,
        
        /// <summary>
        /// Envelope Italy
        /// </summary>
        PaperSizeEnvelopeItaly = 36,
        
        /// <summary>
        /// Envelope Monarch
        /// </summary>
        PaperSizeEnvelopeMonarch = 37,
        
        /// <summary>
        /// Envelope personal
        /// </summary>
        PaperSizeEnvelopePersonal = 38,
        
        /// <summary>
        /// Fanfold US
        /// </summary>
        PaperSizeFanfoldStandardUS = 39,
        
        /// <summary>
        /// Fanfold standard German
        /// </summary>
        PaperSizeFanfoldStandardGerman = 40,
        
        /// <summary>
        /// Fanfold Legal German
        /// </summary>
        PaperSizeFanfoldLegalGerman = 41,
        
        /// <summary>
        /// ISO B4
        /// </summary>
        PaperSizeIsoB4 = 42,
        
        /// <summary>
        /// Japanese postcard
        /// </summary>
        PaperSizeJapanesePostcard = 43,
        
        /// <summary>
        /// 9x11
        /// </summary>
        PaperSize9x11 = 44,
        
        /// <summary>
        /// 10x11
        /// </summary>
        PaperSize10x11 = 45,
        
        /// <summary>
        /// 15x11
        /// </summary>
        PaperSize15x11 = 46,
        
        /// <summary>
        /// Envelope invite
        /// </summary>
        PaperSizeEnvelopeInvite = 47,
        
        /// <summary>
        /// Letter extra
        /// </summary>
        PaperSizeLetterExtra = 50,
        
        /// <summary>
        /// Legal extra
        /// </summary>
        PaperSizeLegalExtra = 51,
        
        /// <summary>
        /// Tabloid extra
        /// </summary>
        PaperSizeTabloidExtra = 52,
        
        /// <summary>
        /// A4 extra
        /// </summary>
        PaperSizeA4Extra = 53,
        
        /// <summary>
        /// Letter transverse
        /// </summary>
        PaperSizeLetterTransverse = 54,
        
        /// <summary>
        /// A4 transverse
        /// </summary>
        PaperSizeA4Transverse = 55,
        
        /// <summary>
        /// Letter extra transverse
        /// </summary>
        PaperSizeLetterExtraTransverse = 56,
        
        /// <summary>
        /// A plus size
        /// </summary>
        PaperSizeAPlus = 57,
        
        /// <summary>
        /// B plus size
        /// </summary>
        PaperSizeBPlus = 58,
        
        /// <summary>
        /// Letter plus
        /// </summary>
        PaperSizeLetterPlus = 59,
        
        /// <summary>
        /// A4 Plus
        /// </summary>
        PaperSizeA4Plus = 60,
        
        /// <summary>
        /// A5 transverse
        /// </summary>
        PaperSizeA5Transverse = 61,
        
        /// <summary>
        /// B5 (JIS) transverse
        /// </summary>
        PaperSizeB5Transverse = 62,
        
        /// <summary>
        /// A3 extra
        /// </summary>
        PaperSizeA3Extra = 63,
        
        /// <summary>
        /// A5 extra
        /// </summary>
        PaperSizeA5Extra = 64,
        
        /// <summary>
        /// B5 (ISO) extra
        /// </summary>
        PaperSizeB5Extra = 65,
        
        /// <summary>
        /// A2
        /// </summary>
        PaperSizeA2 = 66,
        
        /// <summary>
        /// A3 transverse
        /// </summary>
        PaperSizeA3Transverse = 67,
        
        /// <summary>
        /// a3 extra transverse
        /// </summary>
        PaperSizeA3ExtraTranverse = 68,
        
        /// <summary>
        /// User defined
        /// </summary>
        PaperSizeUser = 256,
    }
}
