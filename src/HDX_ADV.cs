namespace Priretra
{
    /// <summary>
    /// Read/write window for HDX-ADV tags: the FDX-ADV window with the HDX-ADV commands.
    /// </summary>
    public class HDX_ADV : FDX_ADV
    {
        /// <summary>
        /// str_Access is accepted like in the other HDX windows but not used here: every function
        /// of this window is open to all users.
        /// </summary>
        public HDX_ADV(Form1 form1, DleProtocol DleDevice, string str_Access) : base(form1, DleDevice)
        {
            str_TagType = "HDX-ADV";
            Text = "HDX-ADV";
        }

        protected override int Tag_Read_Uid(ref byte[] aData) { return MyDleDevice.Hdx_Adv_Read_Uid(ref aData); }
        protected override int Tag_Read_Multiple_Blocks(byte[] aUid, byte byt_Start, byte byt_Count, ref byte[] aData) { return MyDleDevice.Hdx_Adv_Read_Multiple_Blocks(aUid, byt_Start, byt_Count, ref aData); }
        protected override int Tag_Write_Single_Block(byte[] aUid, byte byt_Block, byte[] aData) { return MyDleDevice.Hdx_Adv_Write_Single_Block(aUid, byt_Block, aData); }
        protected override int Tag_Lock_Block(byte[] aUid, byte byt_Block) { return MyDleDevice.Hdx_Adv_Lock_Block(aUid, byt_Block); }
        protected override int Tag_Get_System_Information(byte[] aUid, ref byte[] aData) { return MyDleDevice.Hdx_Adv_Get_System_Information(aUid, ref aData); }
    }
}
