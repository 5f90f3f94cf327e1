using System;

namespace DalleVex
{
    /// <summary>
    /// 忘记密码提示
    /// </summary>
    public partial class PasswdNoteForm : DalleVex.BaseForms.DorderixBaseForm
    {
        public PasswdNoteForm()
        {
            InitializeComponent();
        }

        private void OnBtnOKClick(object sender, EventArgs e)
        {
            Close();
        }
    }
}
