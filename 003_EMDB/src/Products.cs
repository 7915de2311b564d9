/*
 * Holds the product mixture for one AtomsDetails composition. It stores thirteen mole amounts in a
 * fixed index order with a display label for each index, plus a heat Param, density and two
 * further numbers. Weight and MoleSumation derive totals from the amounts. AverageMolecularWeight
 * and MolesPerGram divide those totals, returning 0 instead of dividing by zero.
 */
using System;

namespace EMDB
{
    public class Products
    {
        #region-Objects-
        private AtomsDetails _atomDet;
        private Param _hfe;

        private double _ro;

        /// <summary>
        /// Index i matches _productsString[i], the weight table in Weight and the HF through
        /// NH4ClO4 properties, so all four must keep the same order.
        /// </summary>
        private double[] _k;

        private double _vapourQ;
        private double _vod;

        //Productd CODE Name
        private string[] _productsString = new string[13] {"HF",
                                                         "HCl",
                                                         "N_2",
                                                         "H_2 O",
                                                         "CO",
                                                         "Cs",
                                                         "CO_2",
                                                         "H_2",
                                                         "O_2",
                                                         "Al_2 O_3 (s)",
                                                         "Al(s)",
                                                         "NH_4 NO_3 (s)",
                                                         "NH_4 ClO_4 (s)"};
        #endregion

        #region-Constructor-
        public Products()
        {
            _atomDet = new AtomsDetails();
            _hfe = new Param();

            _ro = 1;

            // Thirteen amounts starting at 0, one per label.
            _k = new double[13];

            _vapourQ = 0;
            _vod = 0;
        }
        #endregion

        #region-Properties-
        public AtomsDetails AtomDet
        {
            get { return _atomDet; }
            set { _atomDet = value; }
        }
        public Param HFe
        {
            get { return _hfe; }
            set { _hfe = value; }
        }
        public double Ro
        {
            get { return _ro; }
            set { _ro = value; }
        }
        public double[] K
        {
            get { return _k; }
            set { _k = value; }
        }

        /// <summary>
        /// Sums each amount times a fixed molar mass; entries with weight 0 add nothing. N2=1,
        /// H2O=2, CO2=1 give 28.02 + 36.04 + 44.01 = 108.07.
        /// </summary>
        public double Weight
        {
            get
            {
                //Product weights
                double[] ProductsWeight = new double[] { 20.01, 36.46, 28.02, 18.02, 28.01, 0,
                                                         44.01, 2.02, 32.00, 0,
                                                         0, 0, 0};

                double ProductWeight = 0;
                //k_i.W_i
                for (int i = 0; i < _k.Length; i++)
                    ProductWeight += _k[i] * ProductsWeight[i];

                return ProductWeight;
            }
        }
        /// <summary>
        /// Totals every amount, then subtracts Cs, Al2O3, Als, NH4NO3 and NH4ClO4, so only the
        /// other eight entries count. With N2=1, H2O=2, CO2=1 and Cs=3 the result is 4.
        /// </summary>
        public double MoleSumation
        {
            get
            {
                double MoleNumbers = 0;
                foreach (double num in _k)
                    MoleNumbers += num;

                return MoleNumbers - Cs - Al2O3 - Als - NH4NO3 - NH4ClO4;
            }
        }

        public double HF
        {
            get { return _k[0]; }
            set { _k[0] = value; }
        }
        public double HCl
        {
            get { return _k[1]; }
            set { _k[1] = value; }
        }
        public double N2
        {
            get { return _k[2]; }
            set { _k[2] = value; }
        }
        public double H2O
        {
            get { return _k[3]; }
            set { _k[3] = value; }
        }
        public double CO
        {
            get { return _k[4]; }
            set { _k[4] = value; }
        }
        public double Cs
        {
            get { return _k[5]; }
            set { _k[5] = value; }
        }
        public double CO2
        {
            get { return _k[6]; }
            set { _k[6] = value; }
        }
        public double H2
        {
            get { return _k[7]; }
            set { _k[7] = value; }
        }
        public double O2
        {
            get { return _k[8]; }
            set { _k[8] = value; }
        }
        public double Al2O3
        {
            get { return _k[9]; }
            set { _k[9] = value; }
        }
        public double Als
        {
            get { return _k[10]; }
            set { _k[10] = value; }
        }

        public double NH4NO3
        {
            get { return _k[11]; }
            set { _k[11] = value; }
        }
        public double NH4ClO4
        {
            get { return _k[12]; }
            set { _k[12] = value; }
        }

        //Average molecular weight
        public double AverageMolecularWeight
        {
            get
            {
                // Weight over MoleSumation. In the example above, 108.07 / 4 ≈ 27.02.
                if (MoleSumation != 0)
                    return Weight / MoleSumation;
                return 0;
            }
        }
        //Moles per gram
        public double MolesPerGram
        {
            get
            {
                // MoleSumation divided by the composition's MolecularWeight, which is recomputed
                // on each read; returns 0 when that weight is 0.
                if (_atomDet.MolecularWeight != 0)
                    return MoleSumation / _atomDet.MolecularWeight;
                return 0;
            }
        }

        public double VapourQ
        {
            get { return _vapourQ; }
            set { _vapourQ = value; }
        }
        public double VOD
        {
            get { return _vod; }
            set { _vod = value; }
        }

        /// <summary>
        /// Index must lie from 0 to 12. Labels use subscript markup such as "H_2 O".
        /// </summary>
        public string ProductsString(int Index) { return _productsString[Index]; }
        #endregion
    }
}
