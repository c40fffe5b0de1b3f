namespace WindowsFormsApplication1
{
    /// <summary>
    /// The points of one graph: session numbers, profits and the three rates
    /// </summary>
    public class DataPoints
    {
        public int count;
        public double[] m_X;
        public double[] m_Y;
        public double[] m_HPH;
        public double[] m_DPHand;
        public double[] m_DPHour;

        public DataPoints(int count)
        {
            this.count = count;
            m_X = new double[count];
            m_Y = new double[count];
            m_HPH = new double[count];
            m_DPHand = new double[count];
            m_DPHour = new double[count];
        }
    }
}
