namespace SelectBatch
{
    partial class frmTerms
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmTerms));
            KeyingToolUtilities.CountryCombo.CountryWithCode countryWithCode1 = new KeyingToolUtilities.CountryCombo.CountryWithCode();
            KeyingToolUtilities.CountryCombo.CountryWithCode countryWithCode2 = new KeyingToolUtilities.CountryCombo.CountryWithCode();
            KeyingToolUtilities.CountryCombo.CountryWithCode countryWithCode3 = new KeyingToolUtilities.CountryCombo.CountryWithCode();
            KeyingToolUtilities.CountryCombo.CountryWithCode countryWithCode4 = new KeyingToolUtilities.CountryCombo.CountryWithCode();
            KeyingToolUtilities.CountryCombo.CountryWithCode countryWithCode5 = new KeyingToolUtilities.CountryCombo.CountryWithCode();
            KeyingToolUtilities.CountryCombo.CountryWithCode countryWithCode6 = new KeyingToolUtilities.CountryCombo.CountryWithCode();
            KeyingToolUtilities.CountryCombo.CountryWithCode countryWithCode7 = new KeyingToolUtilities.CountryCombo.CountryWithCode();
            KeyingToolUtilities.CountryCombo.CountryWithCode countryWithCode8 = new KeyingToolUtilities.CountryCombo.CountryWithCode();
            KeyingToolUtilities.CountryCombo.CountryWithCode countryWithCode9 = new KeyingToolUtilities.CountryCombo.CountryWithCode();
            KeyingToolUtilities.CountryCombo.CountryWithCode countryWithCode10 = new KeyingToolUtilities.CountryCombo.CountryWithCode();
            KeyingToolUtilities.CountryCombo.CountryWithCode countryWithCode11 = new KeyingToolUtilities.CountryCombo.CountryWithCode();
            KeyingToolUtilities.CountryCombo.CountryWithCode countryWithCode12 = new KeyingToolUtilities.CountryCombo.CountryWithCode();
            KeyingToolUtilities.CountryCombo.CountryWithCode countryWithCode13 = new KeyingToolUtilities.CountryCombo.CountryWithCode();
            KeyingToolUtilities.CountryCombo.CountryWithCode countryWithCode14 = new KeyingToolUtilities.CountryCombo.CountryWithCode();
            KeyingToolUtilities.CountryCombo.CountryWithCode countryWithCode15 = new KeyingToolUtilities.CountryCombo.CountryWithCode();
            KeyingToolUtilities.CountryCombo.CountryWithCode countryWithCode16 = new KeyingToolUtilities.CountryCombo.CountryWithCode();
            KeyingToolUtilities.CountryCombo.CountryWithCode countryWithCode17 = new KeyingToolUtilities.CountryCombo.CountryWithCode();
            KeyingToolUtilities.CountryCombo.CountryWithCode countryWithCode18 = new KeyingToolUtilities.CountryCombo.CountryWithCode();
            KeyingToolUtilities.CountryCombo.CountryWithCode countryWithCode19 = new KeyingToolUtilities.CountryCombo.CountryWithCode();
            KeyingToolUtilities.CountryCombo.CountryWithCode countryWithCode20 = new KeyingToolUtilities.CountryCombo.CountryWithCode();
            KeyingToolUtilities.CountryCombo.CountryWithCode countryWithCode21 = new KeyingToolUtilities.CountryCombo.CountryWithCode();
            KeyingToolUtilities.CountryCombo.CountryWithCode countryWithCode22 = new KeyingToolUtilities.CountryCombo.CountryWithCode();
            KeyingToolUtilities.CountryCombo.CountryWithCode countryWithCode23 = new KeyingToolUtilities.CountryCombo.CountryWithCode();
            KeyingToolUtilities.CountryCombo.CountryWithCode countryWithCode24 = new KeyingToolUtilities.CountryCombo.CountryWithCode();
            KeyingToolUtilities.CountryCombo.CountryWithCode countryWithCode25 = new KeyingToolUtilities.CountryCombo.CountryWithCode();
            KeyingToolUtilities.CountryCombo.CountryWithCode countryWithCode26 = new KeyingToolUtilities.CountryCombo.CountryWithCode();
            KeyingToolUtilities.CountryCombo.CountryWithCode countryWithCode27 = new KeyingToolUtilities.CountryCombo.CountryWithCode();
            KeyingToolUtilities.CountryCombo.CountryWithCode countryWithCode28 = new KeyingToolUtilities.CountryCombo.CountryWithCode();
            KeyingToolUtilities.CountryCombo.CountryWithCode countryWithCode29 = new KeyingToolUtilities.CountryCombo.CountryWithCode();
            KeyingToolUtilities.CountryCombo.CountryWithCode countryWithCode30 = new KeyingToolUtilities.CountryCombo.CountryWithCode();
            KeyingToolUtilities.CountryCombo.CountryWithCode countryWithCode31 = new KeyingToolUtilities.CountryCombo.CountryWithCode();
            KeyingToolUtilities.CountryCombo.CountryWithCode countryWithCode32 = new KeyingToolUtilities.CountryCombo.CountryWithCode();
            KeyingToolUtilities.CountryCombo.CountryWithCode countryWithCode33 = new KeyingToolUtilities.CountryCombo.CountryWithCode();
            KeyingToolUtilities.CountryCombo.CountryWithCode countryWithCode34 = new KeyingToolUtilities.CountryCombo.CountryWithCode();
            KeyingToolUtilities.CountryCombo.CountryWithCode countryWithCode35 = new KeyingToolUtilities.CountryCombo.CountryWithCode();
            KeyingToolUtilities.CountryCombo.CountryWithCode countryWithCode36 = new KeyingToolUtilities.CountryCombo.CountryWithCode();
            KeyingToolUtilities.CountryCombo.CountryWithCode countryWithCode37 = new KeyingToolUtilities.CountryCombo.CountryWithCode();
            KeyingToolUtilities.CountryCombo.CountryWithCode countryWithCode38 = new KeyingToolUtilities.CountryCombo.CountryWithCode();
            KeyingToolUtilities.CountryCombo.CountryWithCode countryWithCode39 = new KeyingToolUtilities.CountryCombo.CountryWithCode();
            KeyingToolUtilities.CountryCombo.CountryWithCode countryWithCode40 = new KeyingToolUtilities.CountryCombo.CountryWithCode();
            KeyingToolUtilities.CountryCombo.CountryWithCode countryWithCode41 = new KeyingToolUtilities.CountryCombo.CountryWithCode();
            KeyingToolUtilities.CountryCombo.CountryWithCode countryWithCode42 = new KeyingToolUtilities.CountryCombo.CountryWithCode();
            KeyingToolUtilities.CountryCombo.CountryWithCode countryWithCode43 = new KeyingToolUtilities.CountryCombo.CountryWithCode();
            KeyingToolUtilities.CountryCombo.CountryWithCode countryWithCode44 = new KeyingToolUtilities.CountryCombo.CountryWithCode();
            KeyingToolUtilities.CountryCombo.CountryWithCode countryWithCode45 = new KeyingToolUtilities.CountryCombo.CountryWithCode();
            KeyingToolUtilities.CountryCombo.CountryWithCode countryWithCode46 = new KeyingToolUtilities.CountryCombo.CountryWithCode();
            KeyingToolUtilities.CountryCombo.CountryWithCode countryWithCode47 = new KeyingToolUtilities.CountryCombo.CountryWithCode();
            KeyingToolUtilities.CountryCombo.CountryWithCode countryWithCode48 = new KeyingToolUtilities.CountryCombo.CountryWithCode();
            KeyingToolUtilities.CountryCombo.CountryWithCode countryWithCode49 = new KeyingToolUtilities.CountryCombo.CountryWithCode();
            KeyingToolUtilities.CountryCombo.CountryWithCode countryWithCode50 = new KeyingToolUtilities.CountryCombo.CountryWithCode();
            KeyingToolUtilities.CountryCombo.CountryWithCode countryWithCode51 = new KeyingToolUtilities.CountryCombo.CountryWithCode();
            KeyingToolUtilities.CountryCombo.CountryWithCode countryWithCode52 = new KeyingToolUtilities.CountryCombo.CountryWithCode();
            KeyingToolUtilities.CountryCombo.CountryWithCode countryWithCode53 = new KeyingToolUtilities.CountryCombo.CountryWithCode();
            KeyingToolUtilities.CountryCombo.CountryWithCode countryWithCode54 = new KeyingToolUtilities.CountryCombo.CountryWithCode();
            KeyingToolUtilities.CountryCombo.CountryWithCode countryWithCode55 = new KeyingToolUtilities.CountryCombo.CountryWithCode();
            KeyingToolUtilities.CountryCombo.CountryWithCode countryWithCode56 = new KeyingToolUtilities.CountryCombo.CountryWithCode();
            KeyingToolUtilities.CountryCombo.CountryWithCode countryWithCode57 = new KeyingToolUtilities.CountryCombo.CountryWithCode();
            KeyingToolUtilities.CountryCombo.CountryWithCode countryWithCode58 = new KeyingToolUtilities.CountryCombo.CountryWithCode();
            KeyingToolUtilities.CountryCombo.CountryWithCode countryWithCode59 = new KeyingToolUtilities.CountryCombo.CountryWithCode();
            KeyingToolUtilities.CountryCombo.CountryWithCode countryWithCode60 = new KeyingToolUtilities.CountryCombo.CountryWithCode();
            KeyingToolUtilities.CountryCombo.CountryWithCode countryWithCode61 = new KeyingToolUtilities.CountryCombo.CountryWithCode();
            KeyingToolUtilities.CountryCombo.CountryWithCode countryWithCode62 = new KeyingToolUtilities.CountryCombo.CountryWithCode();
            KeyingToolUtilities.CountryCombo.CountryWithCode countryWithCode63 = new KeyingToolUtilities.CountryCombo.CountryWithCode();
            KeyingToolUtilities.CountryCombo.CountryWithCode countryWithCode64 = new KeyingToolUtilities.CountryCombo.CountryWithCode();
            KeyingToolUtilities.CountryCombo.CountryWithCode countryWithCode65 = new KeyingToolUtilities.CountryCombo.CountryWithCode();
            KeyingToolUtilities.CountryCombo.CountryWithCode countryWithCode66 = new KeyingToolUtilities.CountryCombo.CountryWithCode();
            KeyingToolUtilities.CountryCombo.CountryWithCode countryWithCode67 = new KeyingToolUtilities.CountryCombo.CountryWithCode();
            KeyingToolUtilities.CountryCombo.CountryWithCode countryWithCode68 = new KeyingToolUtilities.CountryCombo.CountryWithCode();
            KeyingToolUtilities.CountryCombo.CountryWithCode countryWithCode69 = new KeyingToolUtilities.CountryCombo.CountryWithCode();
            KeyingToolUtilities.CountryCombo.CountryWithCode countryWithCode70 = new KeyingToolUtilities.CountryCombo.CountryWithCode();
            KeyingToolUtilities.CountryCombo.CountryWithCode countryWithCode71 = new KeyingToolUtilities.CountryCombo.CountryWithCode();
            KeyingToolUtilities.CountryCombo.CountryWithCode countryWithCode72 = new KeyingToolUtilities.CountryCombo.CountryWithCode();
            KeyingToolUtilities.CountryCombo.CountryWithCode countryWithCode73 = new KeyingToolUtilities.CountryCombo.CountryWithCode();
            KeyingToolUtilities.CountryCombo.CountryWithCode countryWithCode74 = new KeyingToolUtilities.CountryCombo.CountryWithCode();
            KeyingToolUtilities.CountryCombo.CountryWithCode countryWithCode75 = new KeyingToolUtilities.CountryCombo.CountryWithCode();
            KeyingToolUtilities.CountryCombo.CountryWithCode countryWithCode76 = new KeyingToolUtilities.CountryCombo.CountryWithCode();
            KeyingToolUtilities.CountryCombo.CountryWithCode countryWithCode77 = new KeyingToolUtilities.CountryCombo.CountryWithCode();
            KeyingToolUtilities.CountryCombo.CountryWithCode countryWithCode78 = new KeyingToolUtilities.CountryCombo.CountryWithCode();
            KeyingToolUtilities.CountryCombo.CountryWithCode countryWithCode79 = new KeyingToolUtilities.CountryCombo.CountryWithCode();
            KeyingToolUtilities.CountryCombo.CountryWithCode countryWithCode80 = new KeyingToolUtilities.CountryCombo.CountryWithCode();
            KeyingToolUtilities.CountryCombo.CountryWithCode countryWithCode81 = new KeyingToolUtilities.CountryCombo.CountryWithCode();
            KeyingToolUtilities.CountryCombo.CountryWithCode countryWithCode82 = new KeyingToolUtilities.CountryCombo.CountryWithCode();
            KeyingToolUtilities.CountryCombo.CountryWithCode countryWithCode83 = new KeyingToolUtilities.CountryCombo.CountryWithCode();
            KeyingToolUtilities.CountryCombo.CountryWithCode countryWithCode84 = new KeyingToolUtilities.CountryCombo.CountryWithCode();
            KeyingToolUtilities.CountryCombo.CountryWithCode countryWithCode85 = new KeyingToolUtilities.CountryCombo.CountryWithCode();
            KeyingToolUtilities.CountryCombo.CountryWithCode countryWithCode86 = new KeyingToolUtilities.CountryCombo.CountryWithCode();
            KeyingToolUtilities.CountryCombo.CountryWithCode countryWithCode87 = new KeyingToolUtilities.CountryCombo.CountryWithCode();
            KeyingToolUtilities.CountryCombo.CountryWithCode countryWithCode88 = new KeyingToolUtilities.CountryCombo.CountryWithCode();
            KeyingToolUtilities.CountryCombo.CountryWithCode countryWithCode89 = new KeyingToolUtilities.CountryCombo.CountryWithCode();
            KeyingToolUtilities.CountryCombo.CountryWithCode countryWithCode90 = new KeyingToolUtilities.CountryCombo.CountryWithCode();
            KeyingToolUtilities.CountryCombo.CountryWithCode countryWithCode91 = new KeyingToolUtilities.CountryCombo.CountryWithCode();
            KeyingToolUtilities.CountryCombo.CountryWithCode countryWithCode92 = new KeyingToolUtilities.CountryCombo.CountryWithCode();
            KeyingToolUtilities.CountryCombo.CountryWithCode countryWithCode93 = new KeyingToolUtilities.CountryCombo.CountryWithCode();
            KeyingToolUtilities.CountryCombo.CountryWithCode countryWithCode94 = new KeyingToolUtilities.CountryCombo.CountryWithCode();
            KeyingToolUtilities.CountryCombo.CountryWithCode countryWithCode95 = new KeyingToolUtilities.CountryCombo.CountryWithCode();
            KeyingToolUtilities.CountryCombo.CountryWithCode countryWithCode96 = new KeyingToolUtilities.CountryCombo.CountryWithCode();
            KeyingToolUtilities.CountryCombo.CountryWithCode countryWithCode97 = new KeyingToolUtilities.CountryCombo.CountryWithCode();
            KeyingToolUtilities.CountryCombo.CountryWithCode countryWithCode98 = new KeyingToolUtilities.CountryCombo.CountryWithCode();
            KeyingToolUtilities.CountryCombo.CountryWithCode countryWithCode99 = new KeyingToolUtilities.CountryCombo.CountryWithCode();
            KeyingToolUtilities.CountryCombo.CountryWithCode countryWithCode100 = new KeyingToolUtilities.CountryCombo.CountryWithCode();
            KeyingToolUtilities.CountryCombo.CountryWithCode countryWithCode101 = new KeyingToolUtilities.CountryCombo.CountryWithCode();
            KeyingToolUtilities.CountryCombo.CountryWithCode countryWithCode102 = new KeyingToolUtilities.CountryCombo.CountryWithCode();
            KeyingToolUtilities.CountryCombo.CountryWithCode countryWithCode103 = new KeyingToolUtilities.CountryCombo.CountryWithCode();
            KeyingToolUtilities.CountryCombo.CountryWithCode countryWithCode104 = new KeyingToolUtilities.CountryCombo.CountryWithCode();
            KeyingToolUtilities.CountryCombo.CountryWithCode countryWithCode105 = new KeyingToolUtilities.CountryCombo.CountryWithCode();
            KeyingToolUtilities.CountryCombo.CountryWithCode countryWithCode106 = new KeyingToolUtilities.CountryCombo.CountryWithCode();
            KeyingToolUtilities.CountryCombo.CountryWithCode countryWithCode107 = new KeyingToolUtilities.CountryCombo.CountryWithCode();
            KeyingToolUtilities.CountryCombo.CountryWithCode countryWithCode108 = new KeyingToolUtilities.CountryCombo.CountryWithCode();
            KeyingToolUtilities.CountryCombo.CountryWithCode countryWithCode109 = new KeyingToolUtilities.CountryCombo.CountryWithCode();
            KeyingToolUtilities.CountryCombo.CountryWithCode countryWithCode110 = new KeyingToolUtilities.CountryCombo.CountryWithCode();
            KeyingToolUtilities.CountryCombo.CountryWithCode countryWithCode111 = new KeyingToolUtilities.CountryCombo.CountryWithCode();
            KeyingToolUtilities.CountryCombo.CountryWithCode countryWithCode112 = new KeyingToolUtilities.CountryCombo.CountryWithCode();
            KeyingToolUtilities.CountryCombo.CountryWithCode countryWithCode113 = new KeyingToolUtilities.CountryCombo.CountryWithCode();
            KeyingToolUtilities.CountryCombo.CountryWithCode countryWithCode114 = new KeyingToolUtilities.CountryCombo.CountryWithCode();
            KeyingToolUtilities.CountryCombo.CountryWithCode countryWithCode115 = new KeyingToolUtilities.CountryCombo.CountryWithCode();
            KeyingToolUtilities.CountryCombo.CountryWithCode countryWithCode116 = new KeyingToolUtilities.CountryCombo.CountryWithCode();
            KeyingToolUtilities.CountryCombo.CountryWithCode countryWithCode117 = new KeyingToolUtilities.CountryCombo.CountryWithCode();
            KeyingToolUtilities.CountryCombo.CountryWithCode countryWithCode118 = new KeyingToolUtilities.CountryCombo.CountryWithCode();
            KeyingToolUtilities.CountryCombo.CountryWithCode countryWithCode119 = new KeyingToolUtilities.CountryCombo.CountryWithCode();
            KeyingToolUtilities.CountryCombo.CountryWithCode countryWithCode120 = new KeyingToolUtilities.CountryCombo.CountryWithCode();
            KeyingToolUtilities.CountryCombo.CountryWithCode countryWithCode121 = new KeyingToolUtilities.CountryCombo.CountryWithCode();
            KeyingToolUtilities.CountryCombo.CountryWithCode countryWithCode122 = new KeyingToolUtilities.CountryCombo.CountryWithCode();
            KeyingToolUtilities.CountryCombo.CountryWithCode countryWithCode123 = new KeyingToolUtilities.CountryCombo.CountryWithCode();
            KeyingToolUtilities.CountryCombo.CountryWithCode countryWithCode124 = new KeyingToolUtilities.CountryCombo.CountryWithCode();
            KeyingToolUtilities.CountryCombo.CountryWithCode countryWithCode125 = new KeyingToolUtilities.CountryCombo.CountryWithCode();
            KeyingToolUtilities.CountryCombo.CountryWithCode countryWithCode126 = new KeyingToolUtilities.CountryCombo.CountryWithCode();
            KeyingToolUtilities.CountryCombo.CountryWithCode countryWithCode127 = new KeyingToolUtilities.CountryCombo.CountryWithCode();
            KeyingToolUtilities.CountryCombo.CountryWithCode countryWithCode128 = new KeyingToolUtilities.CountryCombo.CountryWithCode();
            KeyingToolUtilities.CountryCombo.CountryWithCode countryWithCode129 = new KeyingToolUtilities.CountryCombo.CountryWithCode();
            KeyingToolUtilities.CountryCombo.CountryWithCode countryWithCode130 = new KeyingToolUtilities.CountryCombo.CountryWithCode();
            KeyingToolUtilities.CountryCombo.CountryWithCode countryWithCode131 = new KeyingToolUtilities.CountryCombo.CountryWithCode();
            KeyingToolUtilities.CountryCombo.CountryWithCode countryWithCode132 = new KeyingToolUtilities.CountryCombo.CountryWithCode();
            KeyingToolUtilities.CountryCombo.CountryWithCode countryWithCode133 = new KeyingToolUtilities.CountryCombo.CountryWithCode();
            KeyingToolUtilities.CountryCombo.CountryWithCode countryWithCode134 = new KeyingToolUtilities.CountryCombo.CountryWithCode();
            KeyingToolUtilities.CountryCombo.CountryWithCode countryWithCode135 = new KeyingToolUtilities.CountryCombo.CountryWithCode();
            KeyingToolUtilities.CountryCombo.CountryWithCode countryWithCode136 = new KeyingToolUtilities.CountryCombo.CountryWithCode();
            KeyingToolUtilities.CountryCombo.CountryWithCode countryWithCode137 = new KeyingToolUtilities.CountryCombo.CountryWithCode();
            KeyingToolUtilities.CountryCombo.CountryWithCode countryWithCode138 = new KeyingToolUtilities.CountryCombo.CountryWithCode();
            KeyingToolUtilities.CountryCombo.CountryWithCode countryWithCode139 = new KeyingToolUtilities.CountryCombo.CountryWithCode();
            KeyingToolUtilities.CountryCombo.CountryWithCode countryWithCode140 = new KeyingToolUtilities.CountryCombo.CountryWithCode();
            KeyingToolUtilities.CountryCombo.CountryWithCode countryWithCode141 = new KeyingToolUtilities.CountryCombo.CountryWithCode();
            KeyingToolUtilities.CountryCombo.CountryWithCode countryWithCode142 = new KeyingToolUtilities.CountryCombo.CountryWithCode();
            KeyingToolUtilities.CountryCombo.CountryWithCode countryWithCode143 = new KeyingToolUtilities.CountryCombo.CountryWithCode();
            KeyingToolUtilities.CountryCombo.CountryWithCode countryWithCode144 = new KeyingToolUtilities.CountryCombo.CountryWithCode();
            KeyingToolUtilities.CountryCombo.CountryWithCode countryWithCode145 = new KeyingToolUtilities.CountryCombo.CountryWithCode();
            KeyingToolUtilities.CountryCombo.CountryWithCode countryWithCode146 = new KeyingToolUtilities.CountryCombo.CountryWithCode();
            KeyingToolUtilities.CountryCombo.CountryWithCode countryWithCode147 = new KeyingToolUtilities.CountryCombo.CountryWithCode();
            KeyingToolUtilities.CountryCombo.CountryWithCode countryWithCode148 = new KeyingToolUtilities.CountryCombo.CountryWithCode();
            KeyingToolUtilities.CountryCombo.CountryWithCode countryWithCode149 = new KeyingToolUtilities.CountryCombo.CountryWithCode();
            KeyingToolUtilities.CountryCombo.CountryWithCode countryWithCode150 = new KeyingToolUtilities.CountryCombo.CountryWithCode();
            KeyingToolUtilities.CountryCombo.CountryWithCode countryWithCode151 = new KeyingToolUtilities.CountryCombo.CountryWithCode();
            KeyingToolUtilities.CountryCombo.CountryWithCode countryWithCode152 = new KeyingToolUtilities.CountryCombo.CountryWithCode();
            KeyingToolUtilities.CountryCombo.CountryWithCode countryWithCode153 = new KeyingToolUtilities.CountryCombo.CountryWithCode();
            KeyingToolUtilities.CountryCombo.CountryWithCode countryWithCode154 = new KeyingToolUtilities.CountryCombo.CountryWithCode();
            KeyingToolUtilities.CountryCombo.CountryWithCode countryWithCode155 = new KeyingToolUtilities.CountryCombo.CountryWithCode();
            KeyingToolUtilities.CountryCombo.CountryWithCode countryWithCode156 = new KeyingToolUtilities.CountryCombo.CountryWithCode();
            KeyingToolUtilities.CountryCombo.CountryWithCode countryWithCode157 = new KeyingToolUtilities.CountryCombo.CountryWithCode();
            KeyingToolUtilities.CountryCombo.CountryWithCode countryWithCode158 = new KeyingToolUtilities.CountryCombo.CountryWithCode();
            KeyingToolUtilities.CountryCombo.CountryWithCode countryWithCode159 = new KeyingToolUtilities.CountryCombo.CountryWithCode();
            KeyingToolUtilities.CountryCombo.CountryWithCode countryWithCode160 = new KeyingToolUtilities.CountryCombo.CountryWithCode();
            KeyingToolUtilities.CountryCombo.CountryWithCode countryWithCode161 = new KeyingToolUtilities.CountryCombo.CountryWithCode();
            KeyingToolUtilities.CountryCombo.CountryWithCode countryWithCode162 = new KeyingToolUtilities.CountryCombo.CountryWithCode();
            KeyingToolUtilities.CountryCombo.CountryWithCode countryWithCode163 = new KeyingToolUtilities.CountryCombo.CountryWithCode();
            KeyingToolUtilities.CountryCombo.CountryWithCode countryWithCode164 = new KeyingToolUtilities.CountryCombo.CountryWithCode();
            KeyingToolUtilities.CountryCombo.CountryWithCode countryWithCode165 = new KeyingToolUtilities.CountryCombo.CountryWithCode();
            KeyingToolUtilities.CountryCombo.CountryWithCode countryWithCode166 = new KeyingToolUtilities.CountryCombo.CountryWithCode();
            KeyingToolUtilities.CountryCombo.CountryWithCode countryWithCode167 = new KeyingToolUtilities.CountryCombo.CountryWithCode();
            KeyingToolUtilities.CountryCombo.CountryWithCode countryWithCode168 = new KeyingToolUtilities.CountryCombo.CountryWithCode();
            KeyingToolUtilities.CountryCombo.CountryWithCode countryWithCode169 = new KeyingToolUtilities.CountryCombo.CountryWithCode();
            KeyingToolUtilities.CountryCombo.CountryWithCode countryWithCode170 = new KeyingToolUtilities.CountryCombo.CountryWithCode();
            KeyingToolUtilities.CountryCombo.CountryWithCode countryWithCode171 = new KeyingToolUtilities.CountryCombo.CountryWithCode();
            KeyingToolUtilities.CountryCombo.CountryWithCode countryWithCode172 = new KeyingToolUtilities.CountryCombo.CountryWithCode();
            KeyingToolUtilities.CountryCombo.CountryWithCode countryWithCode173 = new KeyingToolUtilities.CountryCombo.CountryWithCode();
            KeyingToolUtilities.CountryCombo.CountryWithCode countryWithCode174 = new KeyingToolUtilities.CountryCombo.CountryWithCode();
            KeyingToolUtilities.CountryCombo.CountryWithCode countryWithCode175 = new KeyingToolUtilities.CountryCombo.CountryWithCode();
            KeyingToolUtilities.CountryCombo.CountryWithCode countryWithCode176 = new KeyingToolUtilities.CountryCombo.CountryWithCode();
            KeyingToolUtilities.CountryCombo.CountryWithCode countryWithCode177 = new KeyingToolUtilities.CountryCombo.CountryWithCode();
            KeyingToolUtilities.CountryCombo.CountryWithCode countryWithCode178 = new KeyingToolUtilities.CountryCombo.CountryWithCode();
            KeyingToolUtilities.CountryCombo.CountryWithCode countryWithCode179 = new KeyingToolUtilities.CountryCombo.CountryWithCode();
            KeyingToolUtilities.CountryCombo.CountryWithCode countryWithCode180 = new KeyingToolUtilities.CountryCombo.CountryWithCode();
            KeyingToolUtilities.CountryCombo.CountryWithCode countryWithCode181 = new KeyingToolUtilities.CountryCombo.CountryWithCode();
            KeyingToolUtilities.CountryCombo.CountryWithCode countryWithCode182 = new KeyingToolUtilities.CountryCombo.CountryWithCode();
            KeyingToolUtilities.CountryCombo.CountryWithCode countryWithCode183 = new KeyingToolUtilities.CountryCombo.CountryWithCode();
            KeyingToolUtilities.CountryCombo.CountryWithCode countryWithCode184 = new KeyingToolUtilities.CountryCombo.CountryWithCode();
            KeyingToolUtilities.CountryCombo.CountryWithCode countryWithCode185 = new KeyingToolUtilities.CountryCombo.CountryWithCode();
            KeyingToolUtilities.CountryCombo.CountryWithCode countryWithCode186 = new KeyingToolUtilities.CountryCombo.CountryWithCode();
            KeyingToolUtilities.CountryCombo.CountryWithCode countryWithCode187 = new KeyingToolUtilities.CountryCombo.CountryWithCode();
            KeyingToolUtilities.CountryCombo.CountryWithCode countryWithCode188 = new KeyingToolUtilities.CountryCombo.CountryWithCode();
            KeyingToolUtilities.CountryCombo.CountryWithCode countryWithCode189 = new KeyingToolUtilities.CountryCombo.CountryWithCode();
            KeyingToolUtilities.CountryCombo.CountryWithCode countryWithCode190 = new KeyingToolUtilities.CountryCombo.CountryWithCode();
            KeyingToolUtilities.CountryCombo.CountryWithCode countryWithCode191 = new KeyingToolUtilities.CountryCombo.CountryWithCode();
            KeyingToolUtilities.CountryCombo.CountryWithCode countryWithCode192 = new KeyingToolUtilities.CountryCombo.CountryWithCode();
            KeyingToolUtilities.CountryCombo.CountryWithCode countryWithCode193 = new KeyingToolUtilities.CountryCombo.CountryWithCode();
            KeyingToolUtilities.CountryCombo.CountryWithCode countryWithCode194 = new KeyingToolUtilities.CountryCombo.CountryWithCode();
            KeyingToolUtilities.CountryCombo.CountryWithCode countryWithCode195 = new KeyingToolUtilities.CountryCombo.CountryWithCode();
            KeyingToolUtilities.CountryCombo.CountryWithCode countryWithCode196 = new KeyingToolUtilities.CountryCombo.CountryWithCode();
            KeyingToolUtilities.CountryCombo.CountryWithCode countryWithCode197 = new KeyingToolUtilities.CountryCombo.CountryWithCode();
            KeyingToolUtilities.CountryCombo.CountryWithCode countryWithCode198 = new KeyingToolUtilities.CountryCombo.CountryWithCode();
            KeyingToolUtilities.CountryCombo.CountryWithCode countryWithCode199 = new KeyingToolUtilities.CountryCombo.CountryWithCode();
            KeyingToolUtilities.CountryCombo.CountryWithCode countryWithCode200 = new KeyingToolUtilities.CountryCombo.CountryWithCode();
            KeyingToolUtilities.CountryCombo.CountryWithCode countryWithCode201 = new KeyingToolUtilities.CountryCombo.CountryWithCode();
            KeyingToolUtilities.CountryCombo.CountryWithCode countryWithCode202 = new KeyingToolUtilities.CountryCombo.CountryWithCode();
            KeyingToolUtilities.CountryCombo.CountryWithCode countryWithCode203 = new KeyingToolUtilities.CountryCombo.CountryWithCode();
            KeyingToolUtilities.CountryCombo.CountryWithCode countryWithCode204 = new KeyingToolUtilities.CountryCombo.CountryWithCode();
            KeyingToolUtilities.CountryCombo.CountryWithCode countryWithCode205 = new KeyingToolUtilities.CountryCombo.CountryWithCode();
            KeyingToolUtilities.CountryCombo.CountryWithCode countryWithCode206 = new KeyingToolUtilities.CountryCombo.CountryWithCode();
            KeyingToolUtilities.CountryCombo.CountryWithCode countryWithCode207 = new KeyingToolUtilities.CountryCombo.CountryWithCode();
            KeyingToolUtilities.CountryCombo.CountryWithCode countryWithCode208 = new KeyingToolUtilities.CountryCombo.CountryWithCode();
            KeyingToolUtilities.CountryCombo.CountryWithCode countryWithCode209 = new KeyingToolUtilities.CountryCombo.CountryWithCode();
            KeyingToolUtilities.CountryCombo.CountryWithCode countryWithCode210 = new KeyingToolUtilities.CountryCombo.CountryWithCode();
            KeyingToolUtilities.CountryCombo.CountryWithCode countryWithCode211 = new KeyingToolUtilities.CountryCombo.CountryWithCode();
            KeyingToolUtilities.CountryCombo.CountryWithCode countryWithCode212 = new KeyingToolUtilities.CountryCombo.CountryWithCode();
            KeyingToolUtilities.CountryCombo.CountryWithCode countryWithCode213 = new KeyingToolUtilities.CountryCombo.CountryWithCode();
            KeyingToolUtilities.CountryCombo.CountryWithCode countryWithCode214 = new KeyingToolUtilities.CountryCombo.CountryWithCode();
            KeyingToolUtilities.CountryCombo.CountryWithCode countryWithCode215 = new KeyingToolUtilities.CountryCombo.CountryWithCode();
            KeyingToolUtilities.CountryCombo.CountryWithCode countryWithCode216 = new KeyingToolUtilities.CountryCombo.CountryWithCode();
            KeyingToolUtilities.CountryCombo.CountryWithCode countryWithCode217 = new KeyingToolUtilities.CountryCombo.CountryWithCode();
            KeyingToolUtilities.CountryCombo.CountryWithCode countryWithCode218 = new KeyingToolUtilities.CountryCombo.CountryWithCode();
            KeyingToolUtilities.CountryCombo.CountryWithCode countryWithCode219 = new KeyingToolUtilities.CountryCombo.CountryWithCode();
            KeyingToolUtilities.CountryCombo.CountryWithCode countryWithCode220 = new KeyingToolUtilities.CountryCombo.CountryWithCode();
            KeyingToolUtilities.CountryCombo.CountryWithCode countryWithCode221 = new KeyingToolUtilities.CountryCombo.CountryWithCode();
            KeyingToolUtilities.CountryCombo.CountryWithCode countryWithCode222 = new KeyingToolUtilities.CountryCombo.CountryWithCode();
            KeyingToolUtilities.CountryCombo.CountryWithCode countryWithCode223 = new KeyingToolUtilities.CountryCombo.CountryWithCode();
            KeyingToolUtilities.CountryCombo.CountryWithCode countryWithCode224 = new KeyingToolUtilities.CountryCombo.CountryWithCode();
            KeyingToolUtilities.CountryCombo.CountryWithCode countryWithCode225 = new KeyingToolUtilities.CountryCombo.CountryWithCode();
            KeyingToolUtilities.CountryCombo.CountryWithCode countryWithCode226 = new KeyingToolUtilities.CountryCombo.CountryWithCode();
            KeyingToolUtilities.CountryCombo.CountryWithCode countryWithCode227 = new KeyingToolUtilities.CountryCombo.CountryWithCode();
            KeyingToolUtilities.CountryCombo.CountryWithCode countryWithCode228 = new KeyingToolUtilities.CountryCombo.CountryWithCode();
            KeyingToolUtilities.CountryCombo.CountryWithCode countryWithCode229 = new KeyingToolUtilities.CountryCombo.CountryWithCode();
            KeyingToolUtilities.CountryCombo.CountryWithCode countryWithCode230 = new KeyingToolUtilities.CountryCombo.CountryWithCode();
            KeyingToolUtilities.CountryCombo.CountryWithCode countryWithCode231 = new KeyingToolUtilities.CountryCombo.CountryWithCode();
            KeyingToolUtilities.CountryCombo.CountryWithCode countryWithCode232 = new KeyingToolUtilities.CountryCombo.CountryWithCode();
            KeyingToolUtilities.CountryCombo.CountryWithCode countryWithCode233 = new KeyingToolUtilities.CountryCombo.CountryWithCode();
            KeyingToolUtilities.CountryCombo.CountryWithCode countryWithCode234 = new KeyingToolUtilities.CountryCombo.CountryWithCode();
            KeyingToolUtilities.CountryCombo.CountryWithCode countryWithCode235 = new KeyingToolUtilities.CountryCombo.CountryWithCode();
            KeyingToolUtilities.CountryCombo.CountryWithCode countryWithCode236 = new KeyingToolUtilities.CountryCombo.CountryWithCode();
            KeyingToolUtilities.CountryCombo.CountryWithCode countryWithCode237 = new KeyingToolUtilities.CountryCombo.CountryWithCode();
            KeyingToolUtilities.CountryCombo.CountryWithCode countryWithCode238 = new KeyingToolUtilities.CountryCombo.CountryWithCode();
            KeyingToolUtilities.CountryCombo.CountryWithCode countryWithCode239 = new KeyingToolUtilities.CountryCombo.CountryWithCode();
            KeyingToolUtilities.CountryCombo.CountryWithCode countryWithCode240 = new KeyingToolUtilities.CountryCombo.CountryWithCode();
            KeyingToolUtilities.CountryCombo.CountryWithCode countryWithCode241 = new KeyingToolUtilities.CountryCombo.CountryWithCode();
            KeyingToolUtilities.CountryCombo.CountryWithCode countryWithCode242 = new KeyingToolUtilities.CountryCombo.CountryWithCode();
            KeyingToolUtilities.CountryCombo.CountryWithCode countryWithCode243 = new KeyingToolUtilities.CountryCombo.CountryWithCode();
            KeyingToolUtilities.CountryCombo.CountryWithCode countryWithCode244 = new KeyingToolUtilities.CountryCombo.CountryWithCode();
            KeyingToolUtilities.CountryCombo.CountryWithCode countryWithCode245 = new KeyingToolUtilities.CountryCombo.CountryWithCode();
            KeyingToolUtilities.CountryCombo.CountryWithCode countryWithCode246 = new KeyingToolUtilities.CountryCombo.CountryWithCode();
            KeyingToolUtilities.CountryCombo.CountryWithCode countryWithCode247 = new KeyingToolUtilities.CountryCombo.CountryWithCode();
            KeyingToolUtilities.CountryCombo.CountryWithCode countryWithCode248 = new KeyingToolUtilities.CountryCombo.CountryWithCode();
            this.rtbTerms = new System.Windows.Forms.WebBrowser();
            this.btnDecline = new System.Windows.Forms.Button();
            this.btnAccept = new System.Windows.Forms.Button();
            this.cboQuestion = new System.Windows.Forms.ComboBox();
            this.label1 = new System.Windows.Forms.Label();
            this.rtbOther = new System.Windows.Forms.RichTextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.cboCountry = new KeyingToolUtilities.CountryCombo();
            this.label3 = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // rtbTerms
            // 
            resources.ApplyResources(this.rtbTerms, "rtbTerms");
            this.rtbTerms.Name = "rtbTerms";
            this.rtbTerms.ScriptErrorsSuppressed = true;
            // 
            // btnDecline
            // 
            this.btnDecline.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            resources.ApplyResources(this.btnDecline, "btnDecline");
            this.btnDecline.Name = "btnDecline";
            this.btnDecline.UseVisualStyleBackColor = true;
            this.btnDecline.Click += new System.EventHandler(this.btnDecline_Click);
            // 
            // btnAccept
            // 
            resources.ApplyResources(this.btnAccept, "btnAccept");
            this.btnAccept.Name = "btnAccept";
            this.btnAccept.UseVisualStyleBackColor = true;
            this.btnAccept.Click += new System.EventHandler(this.btnAccept_Click);
            // 
            // cboQuestion
            // 
            this.cboQuestion.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboQuestion.FormattingEnabled = true;
            this.cboQuestion.Items.AddRange(new object[] {
            resources.GetString("cboQuestion.Items"),
            resources.GetString("cboQuestion.Items1"),
            resources.GetString("cboQuestion.Items2"),
            resources.GetString("cboQuestion.Items3"),
            resources.GetString("cboQuestion.Items4"),
            resources.GetString("cboQuestion.Items5"),
            resources.GetString("cboQuestion.Items6"),
            resources.GetString("cboQuestion.Items7"),
            resources.GetString("cboQuestion.Items8")});
            resources.ApplyResources(this.cboQuestion, "cboQuestion");
            this.cboQuestion.Name = "cboQuestion";
            this.cboQuestion.SelectedIndexChanged += new System.EventHandler(this.cboQuestion_SelectedIndexChanged);
            // 
            // label1
            // 
            resources.ApplyResources(this.label1, "label1");
            this.label1.Name = "label1";
            // 
            // rtbOther
            // 
            resources.ApplyResources(this.rtbOther, "rtbOther");
            this.rtbOther.Name = "rtbOther";
            this.rtbOther.TextChanged += new System.EventHandler(this.rtbOther_TextChanged);
            // 
            // label2
            // 
            resources.ApplyResources(this.label2, "label2");
            this.label2.Name = "label2";
            // 
            // cboCountry
            // 
            this.cboCountry.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboCountry.FormattingEnabled = true;
            countryWithCode1.Code = "";
            countryWithCode1.Country = "";
            countryWithCode2.Code = "US";
            countryWithCode2.Country = "United States";
            countryWithCode3.Code = "GB";
            countryWithCode3.Country = "United  Kingdom";
            countryWithCode4.Code = "CA";
            countryWithCode4.Country = "Canada";
            countryWithCode5.Code = "AU";
            countryWithCode5.Country = "Australia";
            countryWithCode6.Code = "DE";
            countryWithCode6.Country = "Germany";
            countryWithCode7.Code = "SE";
            countryWithCode7.Country = "Sweden";
            countryWithCode8.Code = "FR";
            countryWithCode8.Country = "France";
            countryWithCode9.Code = "IT";
            countryWithCode9.Country = "Italy";
            countryWithCode10.Code = "ES";
            countryWithCode10.Country = "Spain";
            countryWithCode11.Code = "MX";
            countryWithCode11.Country = "Mexico";
            countryWithCode12.Code = "AF";
            countryWithCode12.Country = "Afghanistan";
            countryWithCode13.Code = "AX";
            countryWithCode13.Country = "Еland Islands";
            countryWithCode14.Code = "AL";
            countryWithCode14.Country = "Albania";
            countryWithCode15.Code = "DZ";
            countryWithCode15.Country = "Algeria";
            countryWithCode16.Code = "AS";
            countryWithCode16.Country = "American Samoa";
            countryWithCode17.Code = "AD";
            countryWithCode17.Country = "Andorra";
            countryWithCode18.Code = "AO";
            countryWithCode18.Country = "Angola";
            countryWithCode19.Code = "AI";
            countryWithCode19.Country = "Anguilla";
            countryWithCode20.Code = "AQ";
            countryWithCode20.Country = "Antarctica";
            countryWithCode21.Code = "AG";
            countryWithCode21.Country = "Antigua And Barbuda";
            countryWithCode22.Code = "AR";
            countryWithCode22.Country = "Argentina";
            countryWithCode23.Code = "AM";
            countryWithCode23.Country = "Armenia";
            countryWithCode24.Code = "AW";
            countryWithCode24.Country = "Aruba";
            countryWithCode25.Code = "AT";
            countryWithCode25.Country = "Austria";
            countryWithCode26.Code = "AZ";
            countryWithCode26.Country = "Azerbaijan";
            countryWithCode27.Code = "BS";
            countryWithCode27.Country = "Bahamas";
            countryWithCode28.Code = "BH";
            countryWithCode28.Country = "Bahrain";
            countryWithCode29.Code = "BD";
            countryWithCode29.Country = "Bangladesh";
            countryWithCode30.Code = "BB";
            countryWithCode30.Country = "Barbados";
            countryWithCode31.Code = "BY";
            countryWithCode31.Country = "Belarus";
            countryWithCode32.Code = "BE";
            countryWithCode32.Country = "Belgium";
            countryWithCode33.Code = "BZ";
            countryWithCode33.Country = "Belize";
            countryWithCode34.Code = "BJ";
            countryWithCode34.Country = "Benin";
            countryWithCode35.Code = "BM";
            countryWithCode35.Country = "Bermuda";
            countryWithCode36.Code = "BT";
            countryWithCode36.Country = "Bhutan";
            countryWithCode37.Code = "BO";
            countryWithCode37.Country = "Bolivia";
            countryWithCode38.Code = "BA";
            countryWithCode38.Country = "Bosnia and Herzegovina";
            countryWithCode39.Code = "BW";
            countryWithCode39.Country = "Botswana";
            countryWithCode40.Code = "BV";
            countryWithCode40.Country = "Bouvet Island";
            countryWithCode41.Code = "BR";
            countryWithCode41.Country = "Brazil";
            countryWithCode42.Code = "IO";
            countryWithCode42.Country = "British Indian Ocean Territory";
            countryWithCode43.Code = "BN";
            countryWithCode43.Country = "Brunei Darussalam";
            countryWithCode44.Code = "BG";
            countryWithCode44.Country = "Bulgaria";
            countryWithCode45.Code = "BF";
            countryWithCode45.Country = "Burkina Faso";
            countryWithCode46.Code = "BI";
            countryWithCode46.Country = "Burundi";
            countryWithCode47.Code = "KH";
            countryWithCode47.Country = "Cambodia";
            countryWithCode48.Code = "CM";
            countryWithCode48.Country = "Cameroon";
            countryWithCode49.Code = "CV";
            countryWithCode49.Country = "Cape Verde";
            countryWithCode50.Code = "KY";
            countryWithCode50.Country = "Cayman Islands";
            countryWithCode51.Code = "CF";
            countryWithCode51.Country = "Central African Republic";
            countryWithCode52.Code = "TD";
            countryWithCode52.Country = "Chad";
            countryWithCode53.Code = "CL";
            countryWithCode53.Country = "Chile";
            countryWithCode54.Code = "CN";
            countryWithCode54.Country = "China";
            countryWithCode55.Code = "CX";
            countryWithCode55.Country = "Christmas Island";
            countryWithCode56.Code = "CC";
            countryWithCode56.Country = "Cocos (Keeling) Islands";
            countryWithCode57.Code = "CO";
            countryWithCode57.Country = "Colombia";
            countryWithCode58.Code = "KM";
            countryWithCode58.Country = "Comoros";
            countryWithCode59.Code = "CG";
            countryWithCode59.Country = "Congo";
            countryWithCode60.Code = "CD";
            countryWithCode60.Country = "Congo - The Democratic Republic Of The";
            countryWithCode61.Code = "CK";
            countryWithCode61.Country = "Cook Islands";
            countryWithCode62.Code = "CR";
            countryWithCode62.Country = "Costa Rica";
            countryWithCode63.Code = "CI";
            countryWithCode63.Country = "CФte D'Ivoire";
            countryWithCode64.Code = "HR";
            countryWithCode64.Country = "Croatia";
            countryWithCode65.Code = "CU";
            countryWithCode65.Country = "Cuba";
            countryWithCode66.Code = "CY";
            countryWithCode66.Country = "Cyprus";
            countryWithCode67.Code = "CZ";
            countryWithCode67.Country = "Czech Republic";
            countryWithCode68.Code = "DK";
            countryWithCode68.Country = "Denmark";
            countryWithCode69.Code = "DJ";
            countryWithCode69.Country = "Djibouti";
            countryWithCode70.Code = "DM";
            countryWithCode70.Country = "Dominica";
            countryWithCode71.Code = "DO";
            countryWithCode71.Country = "Dominican Republic";
            countryWithCode72.Code = "EC";
            countryWithCode72.Country = "Ecuador";
            countryWithCode73.Code = "EG";
            countryWithCode73.Country = "Egypt";
            countryWithCode74.Code = "SV";
            countryWithCode74.Country = "El Salvador";
            countryWithCode75.Code = "GQ";
            countryWithCode75.Country = "Equatorial Guinea";
            countryWithCode76.Code = "ER";
            countryWithCode76.Country = "Eritrea";
            countryWithCode77.Code = "EE";
            countryWithCode77.Country = "Estonia";
            countryWithCode78.Code = "ET";
            countryWithCode78.Country = "Ethiopia";
            countryWithCode79.Code = "FK";
            countryWithCode79.Country = "Falkland Islands (Malvinas)";
            countryWithCode80.Code = "FO";
            countryWithCode80.Country = "Faroe Islands";
            countryWithCode81.Code = "FJ";
            countryWithCode81.Country = "Fiji";
            countryWithCode82.Code = "FI";
            countryWithCode82.Country = "Finland";
            countryWithCode83.Code = "GF";
            countryWithCode83.Country = "French Guiana";
            countryWithCode84.Code = "PF";
            countryWithCode84.Country = "French Polynesia";
            countryWithCode85.Code = "TF";
            countryWithCode85.Country = "French Southern Territories";
            countryWithCode86.Code = "GA";
            countryWithCode86.Country = "Gabon";
            countryWithCode87.Code = "GM";
            countryWithCode87.Country = "Gambia";
            countryWithCode88.Code = "GE";
            countryWithCode88.Country = "Georgia";
            countryWithCode89.Code = "GH";
            countryWithCode89.Country = "Ghana";
            countryWithCode90.Code = "GI";
            countryWithCode90.Country = "Gibraltar";
            countryWithCode91.Code = "GR";
            countryWithCode91.Country = "Greece";
            countryWithCode92.Code = "GL";
            countryWithCode92.Country = "Greenland";
            countryWithCode93.Code = "GD";
            countryWithCode93.Country = "Grenada";
            countryWithCode94.Code = "GP";
            countryWithCode94.Country = "Guadeloupe";
            countryWithCode95.Code = "GU";
            countryWithCode95.Country = "Guam";
            countryWithCode96.Code = "GT";
            countryWithCode96.Country = "Guatemala";
            countryWithCode97.Code = "GG";
            countryWithCode97.Country = "Guernsey";
            countryWithCode98.Code = "GN";
            countryWithCode98.Country = "Guinea";
            countryWithCode99.Code = "GW";
            countryWithCode99.Country = "Guinea-Bissau";
            countryWithCode100.Code = "GY";
            countryWithCode100.Country = "Guyana";
            countryWithCode101.Code = "HT";
            countryWithCode101.Country = "Haiti";
            countryWithCode102.Code = "HM";
            countryWithCode102.Country = "Heard Island And Mcdonald Islands";
            countryWithCode103.Code = "VA";
            countryWithCode103.Country = "Holy See (Vatican City State)";
            countryWithCode104.Code = "HN";
            countryWithCode104.Country = "Honduras";
            countryWithCode105.Code = "HK";
            countryWithCode105.Country = "Hong Kong";
            countryWithCode106.Code = "HU";
            countryWithCode106.Country = "Hungary";
            countryWithCode107.Code = "IS";
            countryWithCode107.Country = "Iceland";
            countryWithCode108.Code = "IN";
            countryWithCode108.Country = "India";
            countryWithCode109.Code = "ID";
            countryWithCode109.Country = "Indonesia";
            countryWithCode110.Code = "IR";
            countryWithCode110.Country = "Iran - Islamic Republic Of";
            countryWithCode111.Code = "IQ";
            countryWithCode111.Country = "Iraq";
            countryWithCode112.Code = "IE";
            countryWithCode112.Country = "Ireland";
            countryWithCode113.Code = "IM";
            countryWithCode113.Country = "Isle Of Man";
            countryWithCode114.Code = "IL";
            countryWithCode114.Country = "Israel";
            countryWithCode115.Code = "JM";
            countryWithCode115.Country = "Jamaica";
            countryWithCode116.Code = "JP";
            countryWithCode116.Country = "Japan";
            countryWithCode117.Code = "JE";
            countryWithCode117.Country = "Jersey";
            countryWithCode118.Code = "JO";
            countryWithCode118.Country = "Jordan";
            countryWithCode119.Code = "KZ";
            countryWithCode119.Country = "Kazakhstan";
            countryWithCode120.Code = "KE";
            countryWithCode120.Country = "Kenya";
            countryWithCode121.Code = "KI";
            countryWithCode121.Country = "Kiribati";
            countryWithCode122.Code = "KP";
            countryWithCode122.Country = "Korea - Democratic People'S Republic Of";
            countryWithCode123.Code = "KR";
            countryWithCode123.Country = "Korea - Republic Of";
            countryWithCode124.Code = "KW";
            countryWithCode124.Country = "Kuwait";
            countryWithCode125.Code = "KG";
            countryWithCode125.Country = "Kyrgyzstan";
            countryWithCode126.Code = "LA";
            countryWithCode126.Country = "Lao People's Democratic Republic";
            countryWithCode127.Code = "LV";
            countryWithCode127.Country = "Latvia";
            countryWithCode128.Code = "LB";
            countryWithCode128.Country = "Lebanon";
            countryWithCode129.Code = "LS";
            countryWithCode129.Country = "Lesotho";
            countryWithCode130.Code = "LR";
            countryWithCode130.Country = "Liberia";
            countryWithCode131.Code = "LY";
            countryWithCode131.Country = "Libyan Arab Jamahiriya";
            countryWithCode132.Code = "LI";
            countryWithCode132.Country = "Liechtenstein";
            countryWithCode133.Code = "LT";
            countryWithCode133.Country = "Lithuania";
            countryWithCode134.Code = "LU";
            countryWithCode134.Country = "Luxembourg";
            countryWithCode135.Code = "MO";
            countryWithCode135.Country = "Macao";
            countryWithCode136.Code = "MK";
            countryWithCode136.Country = "Macedonia - The Former Yugoslav Republic Of";
            countryWithCode137.Code = "MG";
            countryWithCode137.Country = "Madagascar";
            countryWithCode138.Code = "MW";
            countryWithCode138.Country = "Malawi";
            countryWithCode139.Code = "MY";
            countryWithCode139.Country = "Malaysia";
            countryWithCode140.Code = "MV";
            countryWithCode140.Country = "Maldives";
            countryWithCode141.Code = "ML";
            countryWithCode141.Country = "Mali";
            countryWithCode142.Code = "MT";
            countryWithCode142.Country = "Malta";
            countryWithCode143.Code = "MH";
            countryWithCode143.Country = "Marshall Islands";
            countryWithCode144.Code = "MQ";
            countryWithCode144.Country = "Martinique";
            countryWithCode145.Code = "MR";
            countryWithCode145.Country = "Mauritania";
            countryWithCode146.Code = "MU";
            countryWithCode146.Country = "Mauritius";
            countryWithCode147.Code = "YT";
            countryWithCode147.Country = "Mayotte";
            countryWithCode148.Code = "FM";
            countryWithCode148.Country = "Micronesia - Federated States Of";
            countryWithCode149.Code = "MD";
            countryWithCode149.Country = "Moldova";
            countryWithCode150.Code = "MC";
            countryWithCode150.Country = "Monaco";
            countryWithCode151.Code = "MN";
            countryWithCode151.Country = "Mongolia";
            countryWithCode152.Code = "ME";
            countryWithCode152.Country = "Montenegro";
            countryWithCode153.Code = "MS";
            countryWithCode153.Country = "Montserrat";
            countryWithCode154.Code = "MA";
            countryWithCode154.Country = "Morocco";
            countryWithCode155.Code = "MZ";
            countryWithCode155.Country = "Mozambique";
            countryWithCode156.Code = "MM";
            countryWithCode156.Country = "Myanmar";
            countryWithCode157.Code = "NA";
            countryWithCode157.Country = "Namibia";
            countryWithCode158.Code = "NR";
            countryWithCode158.Country = "Nauru";
            countryWithCode159.Code = "NP";
            countryWithCode159.Country = "Nepal";
            countryWithCode160.Code = "NL";
            countryWithCode160.Country = "Netherlands";
            countryWithCode161.Code = "AN";
            countryWithCode161.Country = "Netherlands Antilles";
            countryWithCode162.Code = "NC";
            countryWithCode162.Country = "New Caledonia";
            countryWithCode163.Code = "NZ";
            countryWithCode163.Country = "New Zealand";
            countryWithCode164.Code = "NI";
            countryWithCode164.Country = "Nicaragua";
            countryWithCode165.Code = "NE";
            countryWithCode165.Country = "Niger";
            countryWithCode166.Code = "NG";
            countryWithCode166.Country = "Nigeria";
            countryWithCode167.Code = "NU";
            countryWithCode167.Country = "Niue";
            countryWithCode168.Code = "NF";
            countryWithCode168.Country = "Norfolk Island";
            countryWithCode169.Code = "MP";
            countryWithCode169.Country = "Northern Mariana Islands";
            countryWithCode170.Code = "NO";
            countryWithCode170.Country = "Norway";
            countryWithCode171.Code = "OM";
            countryWithCode171.Country = "Oman";
            countryWithCode172.Code = "PK";
            countryWithCode172.Country = "Pakistan";
            countryWithCode173.Code = "PW";
            countryWithCode173.Country = "Palau";
            countryWithCode174.Code = "PS";
            countryWithCode174.Country = "Palestinian Territory - Occupied";
            countryWithCode175.Code = "PA";
            countryWithCode175.Country = "Panama";
            countryWithCode176.Code = "PG";
            countryWithCode176.Country = "Papua New Guinea";
            countryWithCode177.Code = "PY";
            countryWithCode177.Country = "Paraguay";
            countryWithCode178.Code = "PE";
            countryWithCode178.Country = "Peru";
            countryWithCode179.Code = "PH";
            countryWithCode179.Country = "Philippines";
            countryWithCode180.Code = "PN";
            countryWithCode180.Country = "Pitcairn";
            countryWithCode181.Code = "PL";
            countryWithCode181.Country = "Poland";
            countryWithCode182.Code = "PT";
            countryWithCode182.Country = "Portugal";
            countryWithCode183.Code = "PR";
            countryWithCode183.Country = "Puerto Rico";
            countryWithCode184.Code = "QA";
            countryWithCode184.Country = "Qatar";
            countryWithCode185.Code = "RE";
            countryWithCode185.Country = "Rйunion";
            countryWithCode186.Code = "RO";
            countryWithCode186.Country = "Romania";
            countryWithCode187.Code = "RU";
            countryWithCode187.Country = "Russian Federation";
            countryWithCode188.Code = "RW";
            countryWithCode188.Country = "Rwanda";
            countryWithCode189.Code = "BL";
            countryWithCode189.Country = "Saint BarthЙlemy";
            countryWithCode190.Code = "SH";
            countryWithCode190.Country = "Saint Helena";
            countryWithCode191.Code = "KN";
            countryWithCode191.Country = "Saint Kitts And Nevis";
            countryWithCode192.Code = "LC";
            countryWithCode192.Country = "Saint Lucia";
            countryWithCode193.Code = "MF";
            countryWithCode193.Country = "Saint Martin";
            countryWithCode194.Code = "PM";
            countryWithCode194.Country = "Saint Pierre And Miquelon";
            countryWithCode195.Code = "VC";
            countryWithCode195.Country = "Saint Vincent And The Grenadines";
            countryWithCode196.Code = "WS";
            countryWithCode196.Country = "Samoa";
            countryWithCode197.Code = "SM";
            countryWithCode197.Country = "San Marino";
            countryWithCode198.Code = "ST";
            countryWithCode198.Country = "Sao Tome And Principe";
            countryWithCode199.Code = "SA";
            countryWithCode199.Country = "Saudi Arabia";
            countryWithCode200.Code = "SN";
            countryWithCode200.Country = "Senegal";
            countryWithCode201.Code = "RS";
            countryWithCode201.Country = "Serbia";
            countryWithCode202.Code = "SC";
            countryWithCode202.Country = "Seychelles";
            countryWithCode203.Code = "SL";
            countryWithCode203.Country = "Sierra Leone";
            countryWithCode204.Code = "SG";
            countryWithCode204.Country = "Singapore";
            countryWithCode205.Code = "SK";
            countryWithCode205.Country = "Slovakia";
            countryWithCode206.Code = "SI";
            countryWithCode206.Country = "Slovenia";
            countryWithCode207.Code = "SB";
            countryWithCode207.Country = "Solomon Islands";
            countryWithCode208.Code = "SO";
            countryWithCode208.Country = "Somalia";
            countryWithCode209.Code = "ZA";
            countryWithCode209.Country = "South Africa";
            countryWithCode210.Code = "GS";
            countryWithCode210.Country = "South Georgia And The South Sandwich Islands";
            countryWithCode211.Code = "LK";
            countryWithCode211.Country = "Sri Lanka";
            countryWithCode212.Code = "SD";
            countryWithCode212.Country = "Sudan";
            countryWithCode213.Code = "SR";
            countryWithCode213.Country = "Suriname";
            countryWithCode214.Code = "SJ";
            countryWithCode214.Country = "Svalbard And Jan Mayen";
            countryWithCode215.Code = "SZ";
            countryWithCode215.Country = "Swaziland";
            countryWithCode216.Code = "CH";
            countryWithCode216.Country = "Switzerland";
            countryWithCode217.Code = "SY";
            countryWithCode217.Country = "Syrian Arab Republic";
            countryWithCode218.Code = "TW";
            countryWithCode218.Country = "Taiwan - Province Of China";
            countryWithCode219.Code = "TJ";
            countryWithCode219.Country = "Tajikistan";
            countryWithCode220.Code = "TZ";
            countryWithCode220.Country = "Tanzania - United Republic Of";
            countryWithCode221.Code = "TH";
            countryWithCode221.Country = "Thailand";
            countryWithCode222.Code = "TL";
            countryWithCode222.Country = "Timor-Leste";
            countryWithCode223.Code = "TG";
            countryWithCode223.Country = "Togo";
            countryWithCode224.Code = "TK";
            countryWithCode224.Country = "Tokelau";
            countryWithCode225.Code = "TO";
            countryWithCode225.Country = "Tonga";
            countryWithCode226.Code = "TT";
            countryWithCode226.Country = "Trinidad and Tobago";
            countryWithCode227.Code = "TN";
            countryWithCode227.Country = "Tunisia";
            countryWithCode228.Code = "TR";
            countryWithCode228.Country = "Turkey";
            countryWithCode229.Code = "TM";
            countryWithCode229.Country = "Turkmenistan";
            countryWithCode230.Code = "TC";
            countryWithCode230.Country = "Turks and Caicos Islands";
            countryWithCode231.Code = "TV";
            countryWithCode231.Country = "Tuvalu";
            countryWithCode232.Code = "UG";
            countryWithCode232.Country = "Uganda";
            countryWithCode233.Code = "UA";
            countryWithCode233.Country = "Ukraine";
            countryWithCode234.Code = "AE";
            countryWithCode234.Country = "United Arab Emirates";
            countryWithCode235.Code = "UM";
            countryWithCode235.Country = "United States Minor Outlying Islands";
            countryWithCode236.Code = "UY";
            countryWithCode236.Country = "Uruguay";
            countryWithCode237.Code = "UZ";
            countryWithCode237.Country = "Uzbekistan";
            countryWithCode238.Code = "VU";
            countryWithCode238.Country = "Vanuatu";
            countryWithCode239.Code = "VA";
            countryWithCode239.Country = "Vatican City State";
            countryWithCode240.Code = "VE";
            countryWithCode240.Country = "Venezuela";
            countryWithCode241.Code = "VN";
            countryWithCode241.Country = "Viet Nam";
            countryWithCode242.Code = "VG";
            countryWithCode242.Country = "Virgin Islands - British";
            countryWithCode243.Code = "VI";
            countryWithCode243.Country = "Virgin Islands - U.S.";
            countryWithCode244.Code = "WF";
            countryWithCode244.Country = "Wallis And Futuna";
            countryWithCode245.Code = "EH";
            countryWithCode245.Country = "Western Sahara";
            countryWithCode246.Code = "YE";
            countryWithCode246.Country = "Yemen";
            countryWithCode247.Code = "ZM";
            countryWithCode247.Country = "Zambia";
            countryWithCode248.Code = "ZW";
            countryWithCode248.Country = "Zimbabwe";
            this.cboCountry.Items.AddRange(new object[] {
            countryWithCode1,
            countryWithCode2,
            countryWithCode3,
            countryWithCode4,
            countryWithCode5,
            countryWithCode6,
            countryWithCode7,
            countryWithCode8,
            countryWithCode9,
            countryWithCode10,
            countryWithCode11,
            countryWithCode12,
            countryWithCode13,
            countryWithCode14,
            countryWithCode15,
            countryWithCode16,
            countryWithCode17,
            countryWithCode18,
            countryWithCode19,
            countryWithCode20,
            countryWithCode21,
            countryWithCode22,
            countryWithCode23,
            countryWithCode24,
            countryWithCode25,
            countryWithCode26,
            countryWithCode27,
            countryWithCode28,
            countryWithCode29,
            countryWithCode30,
            countryWithCode31,
            countryWithCode32,
            countryWithCode33,
            countryWithCode34,
            countryWithCode35,
            countryWithCode36,
            countryWithCode37,
            countryWithCode38,
            countryWithCode39,
            countryWithCode40,
            countryWithCode41,
            countryWithCode42,
            countryWithCode43,
            countryWithCode44,
            countryWithCode45,
            countryWithCode46,
            countryWithCode47,
            countryWithCode48,
            countryWithCode49,
            countryWithCode50,
            countryWithCode51,
            countryWithCode52,
            countryWithCode53,
            countryWithCode54,
            countryWithCode55,
            countryWithCode56,
            countryWithCode57,
            countryWithCode58,
            countryWithCode59,
            countryWithCode60,
            countryWithCode61,
            countryWithCode62,
            countryWithCode63,
            countryWithCode64,
            countryWithCode65,
            countryWithCode66,
            countryWithCode67,
            countryWithCode68,
            countryWithCode69,
            countryWithCode70,
            countryWithCode71,
            countryWithCode72,
            countryWithCode73,
            countryWithCode74,
            countryWithCode75,
            countryWithCode76,
            countryWithCode77,
            countryWithCode78,
            countryWithCode79,
            countryWithCode80,
            countryWithCode81,
            countryWithCode82,
            countryWithCode83,
            countryWithCode84,
            countryWithCode85,
            countryWithCode86,
            countryWithCode87,
            countryWithCode88,
            countryWithCode89,
            countryWithCode90,
            countryWithCode91,
            countryWithCode92,
            countryWithCode93,
            countryWithCode94,
            countryWithCode95,
            countryWithCode96,
            countryWithCode97,
            countryWithCode98,
            countryWithCode99,
            countryWithCode100,
            countryWithCode101,
            countryWithCode102,
            countryWithCode103,
            countryWithCode104,
            countryWithCode105,
            countryWithCode106,
            countryWithCode107,
            countryWithCode108,
            countryWithCode109,
            countryWithCode110,
            countryWithCode111,
            countryWithCode112,
            countryWithCode113,
            countryWithCode114,
            countryWithCode115,
            countryWithCode116,
            countryWithCode117,
            countryWithCode118,
            countryWithCode119,
            countryWithCode120,
            countryWithCode121,
            countryWithCode122,
            countryWithCode123,
            countryWithCode124,
            countryWithCode125,
            countryWithCode126,
            countryWithCode127,
            countryWithCode128,
            countryWithCode129,
            countryWithCode130,
            countryWithCode131,
            countryWithCode132,
            countryWithCode133,
            countryWithCode134,
            countryWithCode135,
            countryWithCode136,
            countryWithCode137,
            countryWithCode138,
            countryWithCode139,
            countryWithCode140,
            countryWithCode141,
            countryWithCode142,
            countryWithCode143,
            countryWithCode144,
            countryWithCode145,
            countryWithCode146,
            countryWithCode147,
            countryWithCode148,
            countryWithCode149,
            countryWithCode150,
            countryWithCode151,
            countryWithCode152,
            countryWithCode153,
            countryWithCode154,
            countryWithCode155,
            countryWithCode156,
            countryWithCode157,
            countryWithCode158,
            countryWithCode159,
            countryWithCode160,
            countryWithCode161,
            countryWithCode162,
            countryWithCode163,
            countryWithCode164,
            countryWithCode165,
            countryWithCode166,
            countryWithCode167,
            countryWithCode168,
            countryWithCode169,
            countryWithCode170,
            countryWithCode171,
            countryWithCode172,
            countryWithCode173,
            countryWithCode174,
            countryWithCode175,
            countryWithCode176,
            countryWithCode177,
            countryWithCode178,
            countryWithCode179,
            countryWithCode180,
            countryWithCode181,
            countryWithCode182,
            countryWithCode183,
            countryWithCode184,
            countryWithCode185,
            countryWithCode186,
            countryWithCode187,
            countryWithCode188,
            countryWithCode189,
            countryWithCode190,
            countryWithCode191,
            countryWithCode192,
            countryWithCode193,
            countryWithCode194,
            countryWithCode195,
            countryWithCode196,
            countryWithCode197,
            countryWithCode198,
            countryWithCode199,
            countryWithCode200,
            countryWithCode201,
            countryWithCode202,
            countryWithCode203,
            countryWithCode204,
            countryWithCode205,
            countryWithCode206,
            countryWithCode207,
            countryWithCode208,
            countryWithCode209,
            countryWithCode210,
            countryWithCode211,
            countryWithCode212,
            countryWithCode213,
            countryWithCode214,
            countryWithCode215,
            countryWithCode216,
            countryWithCode217,
            countryWithCode218,
            countryWithCode219,
            countryWithCode220,
            countryWithCode221,
            countryWithCode222,
            countryWithCode223,
            countryWithCode224,
            countryWithCode225,
            countryWithCode226,
            countryWithCode227,
            countryWithCode228,
            countryWithCode229,
            countryWithCode230,
            countryWithCode231,
            countryWithCode232,
            countryWithCode233,
            countryWithCode234,
            countryWithCode235,
            countryWithCode236,
            countryWithCode237,
            countryWithCode238,
            countryWithCode239,
            countryWithCode240,
            countryWithCode241,
            countryWithCode242,
            countryWithCode243,
            countryWithCode244,
            countryWithCode245,
            countryWithCode246,
            countryWithCode247,
            countryWithCode248});
            resources.ApplyResources(this.cboCountry, "cboCountry");
            this.cboCountry.Name = "cboCountry";
            // 
            // label3
            // 
            resources.ApplyResources(this.label3, "label3");
            this.label3.Name = "label3";
            // 
            // frmTerms
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnDecline;
            this.Controls.Add(this.label3);
            this.Controls.Add(this.cboCountry);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.rtbOther);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.cboQuestion);
            this.Controls.Add(this.rtbTerms);
            this.Controls.Add(this.btnDecline);
            this.Controls.Add(this.btnAccept);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmTerms";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.Load += new System.EventHandler(this.frmTerms_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.WebBrowser rtbTerms;
        private System.Windows.Forms.Button btnDecline;
        private System.Windows.Forms.Button btnAccept;
        private System.Windows.Forms.ComboBox cboQuestion;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.RichTextBox rtbOther;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label3;
        private KeyingToolUtilities.CountryCombo cboCountry;
    }
}
