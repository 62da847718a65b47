namespace LORMETEC.GPLX.DAL.Common
{
#pragma warning disable CA1008 // Enums should have zero value
    /// <summary>
    /// Values are explicit and have gaps (8, 21, 25, 27, 41, 45, 49 and 61–79). Check that a number
    /// is unused before giving it to a new status.
    /// </summary>
    public enum ENUM_TrangThaiHoso
#pragma warning restore CA1008 // Enums should have zero value
    {
        /// <summary>
        /// Zero is a real status here, so an unset or default value reads as a rejected renewal
        /// file.
        /// </summary>
        tuchoi_hoso_doigplx_0 = 0,//0 - Từ chối hoso đổi GPLX
        nhan_hoso_1 = 1,
        ycthunhananhcd_2 = 2,
        danhananhcd_3 = 3,
        nhanhosovpdk_4 = 4,
        daguibc1_5 = 5,//5 - ĐÃ GỬI YCV1/BC1
        chuadatbc1_6 = 6,//6 - KHÔNG ĐẠT BẢO CƠ 1
        datbc1_7 = 7,//7 - ĐẠT BẢO CƠ 1
        dattotnghiep_9 = 9,//9 - ĐẠT TỐT NGHIỆP
        khongdattotnghiep_10 = 10,//10- KHÔNG ĐẠT TỐT NGHIỆP
        dalapbc2_11 = 11,//11 - ĐÃ LẬP YCV2/BC2
        daguibc2_12 = 12,
        datbc2_13 = 13,//13 - ĐẠT BẢO CƠ 2
        chuadatbc2_14 = 14,//14 - KHÔNG ĐẠT BẢO CƠ 2
        ycvpdkdieuchinhtt_15 = 15,
        dat_sh_16 = 16,
        chuadatsh_17 = 17,
        vang_sh_18 = 18,
        da_nhan_gplx_19 = 19,//19 - ĐÃ NHẬN GPLX
        tiep_nhan_bc1_20 = 20,
        phe_duyet_bc1_22 = 22,//22 - PHÊ DUYỆT GỬI YCV1/BC1
        tu_choi_bc1_23 = 23,//23 - TỪ CHỐI GỬI YCV1/BC1
        tiep_nhan_bc2_24 = 24,//24 - TIẾP NHẬN YCV2/BC2
        phe_duyet_bc2_26 = 26,//26 - PHÊ DUYỆT GỬI YCV2/BC2
        tu_choi_bc2_28 = 28,//28 - TỪ CHỐI GỬI YCV2/BC2
        cm_cho_sh_29 = 29,
        cd_cho_sh_30 = 30,
        s_ketqua_tw_notok_31 = 31,
        s_nhanhosodoi_32 = 32,//32 - TIẾP NHẬN HỒ SƠ ĐỔI GPLX
        s_choduyetin_33 = 33,
        /// <summary>
        /// This shares its stem with s_guidulieutw_48, and only the numeric suffix tells them
        /// apart. s_duyetin_37 and s_duyetin_52 pair up the same way.
        /// </summary>
        s_guidulieutw_34 = 34,//34 - GỬI DỮ LIỆU TW XỬ LÝ
        s_tuchoihosodoi_35 = 35,//35 - TỪ CHỐI HỒ SƠ ĐỔI GPLX
        s_duyethosodoi_36 = 36,
        s_duyetin_37 = 37,
        s_inbbtong_hop_38 = 38,
        s_qdtochuckysh_39 = 39,
        s_xuatdulieukysh_40 = 40,
        s_nhandulieukqsh_42 = 42,
        s_duyetkqsh_43 = 43,
        s_qdtrungtuyen_44 = 44,
        s_taosogplx_46 = 46,//46 - TẠO SỐ GPLX
        s_taosogplxquanly_47 = 47,//47 - TẠO SỐ QUẢN LÝ GPLX
        s_guidulieutw_48 = 48,//48 - GỬI DỮ LIỆU LÊN TRUNG TÂM IN GPLX
        s_nhankqtw_50 = 50,
        s_choin_51 = 51,
        s_duyetin_52 = 52,
        s_dangin_53 = 53,
        s_ingplxsuccess_54 = 54,
        s_ingplxerror_55 = 55,
        s_datragplx_56 = 56,
        s_daphanphoi_gplx_57 = 57,
        s_datracsdt_58 = 58,
        s_chuaphanphoi_gplx_59 = 59,
        s_tu_choi_hoso_dvcc4_60 = 60,
        s_gplxquocte_80 = 80,
    }
}
