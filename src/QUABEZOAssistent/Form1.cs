using System;
using System.ComponentModel;
using System.Windows.Forms;
using Classes;

namespace QUABEZOAssistent
{
    partial class Form1 : Form
    {
        public Form1()
        {
            InitializeComponent();
        }

        private void ButtonAddDet_Click(object sender, EventArgs e)
        {
        }

        private void ButtonAddNewMark_Click(object sender, EventArgs e)
        {
        }

        private void ButtonDeleteDet_Click(object sender, EventArgs e)
        {
        }

        private void ButtonFindeMark_Click(object sender, EventArgs e)
        {
        }

        private void ButtonRemoveNewMark_Click(object sender, EventArgs e)
        {
        }

        private void ExitStripMenuItem_Click(object sender, EventArgs e)
        {
        }

        private void ExitToolStripMenuItem_MouseDown(object sender, MouseEventArgs e)
        {
        }

        private void Form1_FormClosed(object sender, FormClosedEventArgs e)
        {
        }

        private void Form1_FormClosing(object sender, FormClosingEventArgs e)
        {
        }

        private void Form1_KeyDown(object sender, KeyEventArgs e)
        {
        }

        private void Form1_Load(object sender, EventArgs e)
        {
        }

        private void Form1_MouseEnter(object sender, EventArgs e)
        {
        }

        private void Form1_MouseLeave(object sender, EventArgs e)
        {
        }

        private void Form1_PreviewKeyDown(object sender, PreviewKeyDownEventArgs e)
        {
        }

        private void NewToolStripMenuItem_Click(object sender, EventArgs e)
        {
        }

        private void OpenToolStripMenuItem_Click(object sender, EventArgs e)
        {
        }

        private void PropToolStripMenuItem_Click(object sender, EventArgs e)
        {
        }

        private void SaveAsToolStripMenuItem_Click(object sender, EventArgs e)
        {
        }

        private void SaveToolStripMenuItem_Click(object sender, EventArgs e)
        {
        }

        private void ToolStripMenuItemAbout_Click(object sender, EventArgs e)
        {
        }

        private void ToolStripMenuItemHelpers_Click(object sender, EventArgs e)
        {
        }

        private void ToolStripMenuItemPasport_Click(object sender, EventArgs e)
        {
        }

        private void bEditPage_Click(object sender, EventArgs e)
        {
        }

        private void bEdit_Click(object sender, EventArgs e)
        {
        }

        private void bFilterDet_Click(object sender, EventArgs e)
        {
        }

        private void buttonAddMarkInList_Click(object sender, EventArgs e)
        {
        }

        private void buttonAddMarkToList_Click(object sender, EventArgs e)
        {
        }

        private void buttonAddMark_Click(object sender, EventArgs e)
        {
        }

        private void buttonAddMetiz_Click(object sender, EventArgs e)
        {
        }

        private void buttonAddPage_Click(object sender, EventArgs e)
        {
        }

        private void buttonClearMetiz_Click(object sender, EventArgs e)
        {
        }

        private void buttonCreateMetiz_Click(object sender, EventArgs e)
        {
        }

        private void buttonDetAdd_Click(object sender, EventArgs e)
        {
        }

        private void buttonFDetMark_Click(object sender, EventArgs e)
        {
        }

        private void buttonFindMarkMetiz_Click(object sender, EventArgs e)
        {
        }

        private void buttonFindeMetiz_Click(object sender, EventArgs e)
        {
        }

        private void buttonLFindeMark_Click(object sender, EventArgs e)
        {
        }

        private void buttonPreview_Click(object sender, EventArgs e)
        {
        }

        private void buttonRemoveDetInMark_Click(object sender, EventArgs e)
        {
        }

        private void buttonRemoveMarkFromList_Click(object sender, EventArgs e)
        {
        }

        private void buttonRemovePage_Click(object sender, EventArgs e)
        {
        }

        private void buttonSaveToDXF_Click(object sender, EventArgs e)
        {
        }

        private void bwSaveDXF_DoWork(object sender, DoWorkEventArgs e)
        {
        }

        private void bwSaveDXF_ProgressChanged(object sender, ProgressChangedEventArgs e)
        {
        }

        private void bwSaveDXF_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
        }

        private void cbList_SelectedIndexChanged(object sender, EventArgs e)
        {
        }

        private void comboBoxDetProfType_SelectedIndexChanged(object sender, EventArgs e)
        {
        }

        private void dataGridViewDetList_CellBeginEdit(object sender, DataGridViewCellCancelEventArgs e)
        {
        }

        private void dataGridViewDetList_DataError_1(object sender, DataGridViewDataErrorEventArgs e)
        {
        }

        private void dataGridViewDetList_RowValidating(object sender, DataGridViewCellCancelEventArgs e)
        {
        }

        private void dataGridViewDet_CellMouseDoubleClick(object sender, DataGridViewCellMouseEventArgs e)
        {
        }

        private void dataGridViewDet_ColumnHeaderMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
        }

        private void dataGridViewDet_ColumnHeaderMouseDoubleClick(object sender, DataGridViewCellMouseEventArgs e)
        {
        }

        private void dataGridViewDet_CurrentCellChanged(object sender, EventArgs e)
        {
        }

        private void dataGridViewMarks_CellMouseDoubleClick(object sender, DataGridViewCellMouseEventArgs e)
        {
        }

        private void dataGridViewMarks_ColumnHeaderMouseDoubleClick(object sender, DataGridViewCellMouseEventArgs e)
        {
        }

        private void dataGridViewMarks_CurrentCellChanged(object sender, EventArgs e)
        {
        }

        private void dataGridViewMarks_DoubleClick(object sender, EventArgs e)
        {
        }

        private void dataGridViewMetizMark_CellBeginEdit(object sender, DataGridViewCellCancelEventArgs e)
        {
        }

        private void dataGridViewMetizMark_DataError(object sender, DataGridViewDataErrorEventArgs e)
        {
        }

        private void notifyIconMain_MouseClick(object sender, MouseEventArgs e)
        {
        }

        private void opasityFormToolStripMenuItem_Click(object sender, EventArgs e)
        {
        }

        private void radioButtonDetPalne_CheckedChanged(object sender, EventArgs e)
        {
        }

        private void sortAllToolStripMenuItem_Click(object sender, EventArgs e)
        {
        }

        private void tabControlMain_SelectedIndexChanged(object sender, EventArgs e)
        {
        }

        private void toolStripButton1_Click(object sender, EventArgs e)
        {
        }

        private void toolStripButtonDetFind_Click(object sender, EventArgs e)
        {
        }

        private void toolStripButtonEditDet_Click(object sender, EventArgs e)
        {
        }

        private void toolStripButtonEditMark_Click(object sender, EventArgs e)
        {
        }

        private void toolStripButtonFindeMetiz_Click(object sender, EventArgs e)
        {
        }

        private void toolStripButtonRemoveMetizFromMark_Click(object sender, EventArgs e)
        {
        }

        private void toolStripButtonUpdate_Click(object sender, EventArgs e)
        {
        }

        private void toolStrtoolStripButtonAddMetizToMarkipButton2_Click(object sender, EventArgs e)
        {
        }

        private void tsbClearDetList_Click(object sender, EventArgs e)
        {
        }

        private void tsbCopyDet_Click(object sender, EventArgs e)
        {
        }

        private void tsbDetFilter_Click(object sender, EventArgs e)
        {
        }

        private void tsmiAddMarkPrefix_Click(object sender, EventArgs e)
        {
        }

        private void tsmiLicenz_Click(object sender, EventArgs e)
        {
        }

        private void tsmiMarge_Click(object sender, EventArgs e)
        {
        }
    }
}
