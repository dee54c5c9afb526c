namespace NativeWrapper
{
    /// <summary>
    /// Plain settings holder for sending mail; no field is checked or defaulted here.
    /// </summary>
    public class EmailConfig
    {
        // SMTP Server hostname + port
        public string m_strSmtpServer;
        /// <summary>
        /// Port goes with the SMTP server hostname above.
        /// </summary>
        public int m_nPort;

        // Use secure connection
        public string m_strSecureEmail;

        // SMTP user name + password
        public string m_strSmtpUserName;
        /// <summary>
        /// Meaningful only when m_bSmtpAuth is true.
        /// </summary>
        public string m_strSmtpPassword;

        // Email subject + to addresses
        public string m_strSubject;
        public string m_strEmail1;
        public string m_strEmail2;
        public string m_strBody;

        /// <summary>
        /// Should SMTP authentication be used
        /// </summary>
        public bool m_bSmtpAuth;
    };
}
