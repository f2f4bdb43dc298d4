/// @file ErrorCode.cs
/// @brief Definition of RST Status code constants. 

/// RST ErrorCodes
namespace RST.Errors
{
    /// <summary>
    /// Names the 32-bit status values that the program's subsystems report, so a value can be
    /// passed, compared and printed as one uint-backed code rather than a raw number. Each success
    /// value has top hex digit 0x2, and each failure value has top hex digit 0xA. The three hex
    /// digits after that, read as (code &amp; 0x0FFF0000), give the group, so 0x000B0000 matches
    /// both SUCCESS_MW_SERVER_SUCCESS and the MW server errors. The enum has no access modifier, so
    /// it is internal, and it holds only constants, with no methods. Because the base type is uint
    /// every value fits, but a cast to int makes each 0xA-prefixed value negative, e.g. 0xA0000002
    /// becomes -1610612734.
    /// </summary>
    enum ErrorCode : uint
    {

        // status
        // success (uncommon task failures also considered successes)
        // must be in range 536870912-805306367 (since this indicates SUCCESS_USER)
        SUCCESS_WINDOWS_SUCCESS                                   = 0x20000000, //Use windows type success
        /// <summary>
        /// The stated decimal range is 0x20000000 through 0x2FFFFFFF, so a value lies in it exactly
        /// when (code &amp; 0xF0000000) == 0x20000000. That holds here even though this name
        /// contains ERROR, so a test on that range counts this member as a success and not as a
        /// failure. C# accepts two members with the same value without any warning, and at present
        /// no two members in this enum share one.
        /// </summary>
        SUCCESS_WINDOWS_WIN32_ERROR                               = 0x20000001, //Use WIN32 error

        // Windows errors (0xA0000002-0XA0000FFF)
        ERROR_WINDOWS_GENERAL_FAULT                               = 0xA0000002,
        /// <summary>
        /// The Windows block is declared as 0xA0000002-0xA0000FFF but leaves gaps, for example
        /// 0xA0000005, 0xA0000007 and 0xA0000009 through 0xA000000D. Casting such a number to
        /// ErrorCode still compiles and runs, but Enum.IsDefined returns false for it and ToString
        /// prints the number instead of a name.
        /// </summary>
        ERROR_WINDOWS_GENERAL_UNKNOWN_ERROR                       = 0xA0000003,
        ERROR_WINDOWS_GENERAL_INVALID_VALUE                       = 0xA0000004,
        ERROR_WINDOWS_GENERAL_NULL_PARAMETER                      = 0xA0000006,
        ERROR_WINDOWS_GENERAL_INVALID_STATE                       = 0xA0000008,
        ERROR_WINDOWS_GENERAL_INSUFF_MEM                          = 0xA000000E,
        /// <summary>
        /// The gap after ERROR_WINDOWS_GENERAL_INSUFF_MEM is wide: everything from 0xA000000F up to
        /// 0xA0000031 has no name, so a switch over this enum needs a default branch for codes that
        /// fall in between.
        /// </summary>
        ERROR_WINDOWS_GENERAL_NOT_IMPLEMENTED                     = 0xA0000032,

        /// <summary>
        /// Although the name mentions a driver, 0xA00000AA has upper half 0xA000 and so sits in the
        /// Windows block, not in the 0xA004xxxx driver block further down. A filter on (code &amp;
        /// 0xFFFF0000) == 0xA0040000 does not match it.
        /// </summary>
        ERROR_WINDOWS_DRIVER_BUSY                                 = 0xA00000AA,

        // ISI Failures (2684420097-2684420297)
        // 0xA0010001 - 0xA00100C9
        ERROR_ISI_INSUFFICIENTRESOURCES                           = 0xA0010001,
        /// <summary>
        /// From here on the ISI members share the upper half 0xA001. The bounds in the comment
        /// convert to 0xA0010001 (0xA0010000 + 1 = 2684420097) and 0xA00100C9 (+ 201 = 2684420297),
        /// and the upper bound is ERROR_ISI_FAULT at the end of the block.
        /// </summary>
        ERROR_ISI_INVALIDPARAMETER                                = 0xA0010002,
        ERROR_ISI_INVALIDHANDLE                                   = 0xA0010003,
        ERROR_ISI_INVALIDSTRIPSIZE                                = 0xA0010004,
        ERROR_ISI_INVALIDSTRING                                   = 0xA0010005,
        ERROR_ISI_INVALIDSIZE                                     = 0xA0010006,
        ERROR_ISI_INVALIDRAIDLEVEL                                = 0xA0010007,
        ERROR_ISI_INVALIDSESSION                                  = 0xA0010008,
        ERROR_ISI_TIMEOUT                                         = 0xA0010009,
        ERROR_ISI_NOTIMPLEMENTED                                  = 0xA001000A,
        ERROR_ISI_DUPLICATE                                       = 0xA001000B,
        ERROR_ISI_NOTINITIALIZED                                  = 0xA001000C,
        ERROR_ISI_BUFFERTOOSMALL                                  = 0xA001000D,
        ERROR_ISI_NOTSUPPORTED                                    = 0xA001000E,
        ERROR_ISI_FAILED                                          = 0xA001000F,
        ERROR_ISI_INTERNALERROR                                   = 0xA0010010,
        ERROR_ISI_INVALIDSCOPE                                    = 0xA0010011,
        ERROR_ISI_INVALIDSTATE                                    = 0xA0010012,
        ERROR_ISI_RETRIESEXCEEDED                                 = 0xA0010013,
        ERROR_ISI_WRONGPASSWORD                                   = 0xA0010014,
        ERROR_ISI_DATAEXCEEDSLIMITS                               = 0xA0010015,
        ERROR_ISI_INSUFFICIENTPRIVILEGES                          = 0xA0010016,
        /// <summary>
        /// The low half jumps from 0x16 to 0x18 here, which leaves 0xA0010017 without a name.
        /// </summary>
        ERROR_ISI_INVALID_REQUEST                                 = 0xA0010018,

        // ISI Failures for shrink function
        // 0xA001004B - 0xA001005D

        ERROR_ISI_SHRINK_FAILED_GENERIC                           = 0xA001004B,
        /// <summary>
        /// The shrink sub-range 0xA001004B-0xA001005D lies inside the general ISI range. A test on
        /// the upper 16 bits alone therefore cannot tell a shrink failure from any other ISI
        /// failure, and the full value has to be compared against both bounds.
        /// </summary>
        ERROR_ISI_SHRINK_LAST_PARTITION_NOT_DATA                  = 0xA001004C,
        ERROR_ISI_SHRINK_LAST_PARTITION_TOO_SMALL                 = 0xA001004D,
        ERROR_ISI_SHRINK_NOT_ENOUGH_SPACE                         = 0xA001004E,
        /// <summary>
        /// This value is 0xA0010050 and lacks SHRINK in its name, yet it falls inside the shrink
        /// sub-range, so a range test from 0x4B to 0x5D includes it. The value 0x4F just before it
        /// has no name.
        /// </summary>
        ERROR_ISI_NO_CONTROLLER_FOUND                             = 0xA0010050,
        ERROR_ISI_SHRINK_REQUESTED_SIZE_LESS_THAN_MIN             = 0xA0010051,
        /// <summary>
        /// 0xA0010052 is skipped here. The tab before the equals sign only affects alignment.
        /// </summary>
        ERROR_ISI_SHRINK_LAST_PARTITION_NOT_SHRINKABLE	          = 0xA0010053,
        ERROR_ISI_SHRINK_NOT_ENOUGH_FREE_SPACE                    = 0xA0010054,
        ERROR_ISI_SHRINK_WINRE_REQUIREMENT_FAILED                 = 0xA0010055,
        ERROR_ISI_SHRINK_QUERY_DISK_FOR_GPT_ATTRIBUTE_CHANGE_FAILED = 0xA0010056,
        ERROR_ISI_SHRINK_QUERY_DISK_FOR_PARTITION_TYPE_CHANGE_FAILED= 0xA0010057,
        ERROR_ISI_SHRINK_GET_PARTITION_PROPS_FAILED               = 0xA0010058,
        ERROR_ISI_SHRINK_INCORRECT_PARTITION_TYPE                 = 0xA0010059,
        ERROR_ISI_SHRINK_CHANGE_PARTITION_TYPE_FAILED             = 0xA001005A,
        ERROR_ISI_SHRINK_CHANGE_GPT_ATTRIBUTES_FAILED             = 0xA001005B,
        ERROR_ISI_SHRINK_QUERY_DISK_FOR_FILE_SYSTEM_CHECK_FAILED  = 0xA001005C,
        /// <summary>
        /// This value closes the shrink sub-range at 0x5D. The next value, 0x5E, has no name.
        /// </summary>
        ERROR_ISI_SHRINK_FILE_SYSTEM_CHECK_FAILED                 = 0xA001005D,

        /// <summary>
        /// The four event codes take 0x5F through 0x62 with no gaps, directly after the shrink
        /// sub-range.
        /// </summary>
        ERROR_ISI_EVENT_WAITINGONRESULT                           = 0xA001005F,
        ERROR_ISI_EVENT_SYNCFAULT                                 = 0xA0010060,
        ERROR_ISI_EVENT_TIMEOUT                                   = 0xA0010061,
        ERROR_ISI_EVENT_WAIT_FAILED                               = 0xA0010062,
        /// <summary>
        /// From 0x63 to 0x7C the values run without a gap, 26 members in all. They mix validator,
        /// VMD remap and disk names, so their order follows the value and not the name prefix.
        /// </summary>
        ERROR_ISI_ACTION_VALIDATOR_HAS_USER_DATA                  = 0xA0010063,
        ERROR_ISI_ACTION_VALIDATOR_REBOOT_ACTION_DENIED           = 0xA0010064,
        ERROR_ISI_ACTION_VALIDATOR_ROHI_CANT_ENABLE               = 0xA0010065,
        ERROR_ISI_ACTION_VALIDATOR_CLEAR_MD_ACTION_DENIED         = 0xA0010066,
        ERROR_ISI_ACTION_VALIDATOR_DENIED                         = 0xA0010067,
        ERROR_ISI_ACTION_VALIDATOR_RAID_ACTION_ON_TG              = 0xA0010068,
        ERROR_ISI_ACTION_VALIDATOR_SUB_CC_SWITCH_FEATURE_NOT_SUPPORTED  = 0xA0010069,
        ERROR_ISI_ACTION_VALIDATOR_SUB_CC_SWITCH_FEATURE_NOT_SUPPORTED_DISK  = 0xA001006A,
        ERROR_ISI_ACTION_VALIDATOR_DISK_NOT_PASS_THRU             = 0xA001006B,
        /// <summary>
        /// This member carries no ACTION prefix but still holds a slot, 0x6C, in the middle of the
        /// contiguous action block.
        /// </summary>
        ERROR_ISI_DISK_IS_WINDOWS_DYNAMIC                         = 0xA001006C,
        /// <summary>
        /// The VMD remap codes take 0x6D through 0x79, which includes the three hybrid and PCI
        /// switch members that follow the aligned ones.
        /// </summary>
        ERROR_ISI_ACTION_VMD_REMAP_UNSUPPORTED_CONTROLLER         = 0xA001006D,
        ERROR_ISI_ACTION_VMD_REMAP_UNSUPPORTED_REMAP_OPERATION    = 0xA001006E,
        ERROR_ISI_ACTION_VMD_REMAP_UNSUPPORTED_REVERT_OPERATION   = 0xA001006F,
        ERROR_ISI_ACTION_VMD_REMAP_NOTHING_TO_REMAP               = 0xA0010070,
        ERROR_ISI_ACTION_VMD_REMAP_NOTHING_TO_REVERT              = 0xA0010071,
        ERROR_ISI_ACTION_VMD_REMAP_OPERATION_FAILED_READ          = 0xA0010072,
        ERROR_ISI_ACTION_VMD_REMAP_OPERATION_FAILED_WRITE         = 0xA0010073,
        ERROR_ISI_ACTION_VMD_REMAP_OPERATION_NO_VMD_ON_SYSTEM     = 0xA0010074,
        ERROR_ISI_ACTION_VMD_REMAP_OPERATION_FAILED_READ_TOO_SMALL= 0xA0010075,
        ERROR_ISI_ACTION_VMD_REMAP_NOT_SUPPORTED                  = 0xA0010076,
        ERROR_ISI_ACTION_VMD_REMAP_HYBRID_NOT_ALL_MEMBERS = 0xA0010077,
        ERROR_ISI_ACTION_VMD_REMAP_HYBRID_MISSING_MEMBER = 0xA0010078,
        ERROR_ISI_ACTION_VMD_REMAP_PCI_SWITCH_NOT_ALL_MEMBERS = 0xA0010079,
        /// <summary>
        /// The last three validator values take 0x7A through 0x7C. Nothing is named between
        /// 0xA001007D and 0xA00100C8, so new ISI values placed there cannot collide with
        /// ERROR_ISI_FAULT.
        /// </summary>
        ERROR_ISI_ACTION_VALIDATOR_DISK_SHADOW_MBR_ENABLED		= 0xA001007A,
        ERROR_ISI_ACTION_VALIDATOR_DISK_DISCRETE_OPTANE_EOL		= 0xA001007B,
        ERROR_ISI_ACTION_VALIDATOR_OPTANE_DISABLE_LAST_TIME		= 0xA001007C,

        /// <summary>
        /// This value sits at the top bound, 0xC9, of the range stated for ISI failures.
        /// </summary>
        ERROR_ISI_FAULT                                           = 0xA00100C9,


        // PSI Failures (2684485733-2684485742)
        ERROR_PSI_FAULT                                           = 0xA0020065, //2684485733
        /// <summary>
        /// The low half of the PSI values starts at 0x65 rather than at 1. Each trailing decimal
        /// comment equals the hex value, for example 0xA0020000 + 101 = 2684485733. The compiler
        /// reads only the hex, so keep the decimal comment in step whenever a value is added or
        /// changed.
        /// </summary>
        ERROR_PSI_ERROR                                           = 0xA0020066, //2684485734
        ERROR_PSI_DATASET                                         = 0xA0020067, //2684485735
        ERROR_PSI_MISSING_TABLE                                   = 0xA0020068, //2684485736
        ERROR_PSI_MISSING_FIELD                                   = 0xA0020069, //2684485737
        ERROR_PSI_MISSING_DISK                                    = 0xA002006A, //2684485738
        ERROR_PSI_MISSING_ARRAY                                   = 0xA002006B, //2684485739
        ERROR_PSI_MISSING_VOLUME                                  = 0xA002006C, //2684485740
        ERROR_PSI_MISSING_DEVICE                                  = 0xA002006D, //2684485741
        /// <summary>
        /// This member closes the PSI decimal range at 2684485742, which is 0xA002006E, so the
        /// block is ten contiguous values.
        /// </summary>
        ERROR_PSI_MISSING_PARAM                                   = 0xA002006E, //2684485742

        // IoctlInterface errors (0xA003012D-0xA0030142)
        ERROR_IOCTL_INTERFACE_FAULT                               = 0xA003012D,
        /// <summary>
        /// The IOCTL values start at low half 0x12D and run without a gap to 0x142, 22 members in
        /// all, which matches the range given in the block comment.
        /// </summary>
        ERROR_IOCTL_INTERFACE_NOT_PERFORMED                       = 0xA003012E,
        ERROR_IOCTL_INTERFACE_PREVIOUSLY_PERFORMED                = 0xA003012F,
        ERROR_IOCTL_INTERFACE_NO_ASYNC_INVOKE                     = 0xA0030130,
        ERROR_IOCTL_INTERFACE_PENDING                             = 0xA0030131,
        ERROR_IOCTL_INTERFACE_IOCTL_ERROR                         = 0xA0030132,
        ERROR_IOCTL_INTERFACE_BAD_RESULTS                         = 0xA0030133,
        ERROR_IOCTL_INTERFACE_LOCK_TIMEOUT                        = 0xA0030134,
        ERROR_IOCTL_INTERFACE_LOCK_BAD_FREE                       = 0xA0030135,
        ERROR_IOCTL_INTERFACE_LOCK_RELOCK                         = 0xA0030136,
        ERROR_IOCTL_INTERFACE_IN_BUFFER_SIZE                      = 0xA0030137,
        ERROR_IOCTL_INTERFACE_OUT_BUFFER_SIZE                     = 0xA0030138,
        ERROR_IOCTL_INTERFACE_CONFIG_BUFFER_SIZE                  = 0xA0030139,
        ERROR_IOCTL_INTERFACE_BAD_RAID_CONFIG_GROUP               = 0xA003013A,
        ERROR_IOCTL_INTERFACE_BAD_RAID_DIRECTION                  = 0xA003013B,
        ERROR_IOCTL_INTERFACE_NEW_VALUE_NOT_SET                   = 0xA003013C,
        ERROR_IOCTL_INTERFACE_ZERO_LEN_SERIALNO                   = 0xA003013D,
        ERROR_IOCTL_INTERFACE_SERIALNO_TOO_LONG                   = 0xA003013E,
        ERROR_IOCTL_INTERFACE_SERIALNO_WHITESPACE                 = 0xA003013F,
        ERROR_IOCTL_INTERFACE_SERIALNO_INVALID                    = 0xA0030140,
        ERROR_IOCTL_INTERFACE_SIMULATOR_NOT_FOUND                 = 0xA0030141,
        ERROR_IOCTL_INTERFACE_INTERFACE_NOT_SUPPORTED             = 0xA0030142,

        // Driver errors (0xA0040400-0xA0040407)
        ERROR_DRIVER_FAULT                                        = 0xA0040400,
        /// <summary>
        /// The low half of the driver values starts at 0x400 (1024) and runs contiguously to 0x407,
        /// eight members in all, as the block comment states.
        /// </summary>
        ERROR_DRIVER_UNEXPECTED                                   = 0xA0040401,
        ERROR_DRIVER_BUFFER_OVERRUN                               = 0xA0040402,
        ERROR_DRIVER_SHORT_RESPONSE                               = 0xA0040403,
        ERROR_DRIVER_SRB_IO_RESPONSE                              = 0xA0040404,
        ERROR_DRIVER_ISM_VALIDATION_ERR                           = 0xA0040405,
        ERROR_DRIVER_CSMI_ERROR_STATUS                            = 0xA0040406,
        ERROR_DRIVER_CSMI_CRITICAL_ERROR                          = 0xA0040407,

        // Raid Provider errors (0xA0050000-0xA00500FF)
        ERROR_RAID_ISM_STATUS_STS_OK                              = 0xA0050000,
        /// <summary>
        /// Although the first name in this block ends in STS_OK, 0xA0050000 has top digit 0xA and
        /// so lies outside the 0x2 success range. The block runs from 0x0000 to 0x000C with no
        /// gaps, so (code &amp; 0xFFFF) gives 0 through 12. The values up to the stated upper
        /// bound, 0xA00500FF, are not used.
        /// </summary>
        ERROR_RAID_ISM_STATUS_STS_ERROR                           = 0xA0050001,
        ERROR_RAID_ISM_STATUS_BAD_KEY_CONTINUE                    = 0xA0050002,
        ERROR_RAID_ISM_STATUS_BAD_KEY_ABORT                       = 0xA0050003,
        ERROR_RAID_ISM_STATUS_SCALAR_ERROR                        = 0xA0050004,
        ERROR_RAID_ISM_STATUS_INVALID_GROUP_ID                    = 0xA0050005,
        ERROR_RAID_ISM_STATUS_NO_SUCH_FIELD                       = 0xA0050006,
        ERROR_RAID_ISM_STATUS_TABLE_ERROR                         = 0xA0050007,
        ERROR_RAID_ISM_STATUS_DISK_TABLE_FULL                     = 0xA0050008,
        ERROR_RAID_ISM_STATUS_PENDING                             = 0xA0050009,
        ERROR_RAID_ISM_STATUS_INVALID_REQUEST                     = 0xA005000A,
        ERROR_RAID_ISM_STATUS_INVALID_PARAMETER                   = 0xA005000B,
        ERROR_RAID_ISM_STATUS_AOAC_NOT_CONFIGURED                 = 0xA005000C,

        // New Raid Config Errors (0xA0060000-0xA0060031)
        ERROR_RAID_CFG_STATUS_OK                                  = 0xA0060000,
        /// <summary>
        /// The same pattern holds in this block: ERROR_RAID_CFG_STATUS_OK is 0xA0060000, which is
        /// in the failure range by its top digit. From there the values run without a gap to 0x31,
        /// 50 members in all.
        /// </summary>
        ERROR_RAID_CFG_STATUS_HELP                                = 0xA0060001,
        ERROR_RAID_CFG_STATUS_VOLUME_TABLE_FULL                   = 0xA0060002,
        ERROR_RAID_CFG_STATUS_VOLUME_NAME_EMBEDDED_SPACES         = 0xA0060003,
        ERROR_RAID_CFG_STATUS_DISK_TABLE_FULL                     = 0xA0060004,
        ERROR_RAID_CFG_STATUS_VOLUME_NAME_TOO_SHORT               = 0xA0060005,
        ERROR_RAID_CFG_STATUS_VOLUME_NAME_TOO_LONG                = 0xA0060006,
        ERROR_RAID_CFG_STATUS_VOLUME_NAME_NOT_UNIQUE              = 0xA0060007,
        ERROR_RAID_CFG_STATUS_NO_MEMBERS_SELECTED                 = 0xA0060008,
        ERROR_RAID_CFG_STATUS_TOO_FEW_MEMBERS_SELECTED            = 0xA0060009,
        ERROR_RAID_CFG_STATUS_TOO_MANY_MEMBERS_SELECTED           = 0xA006000A,
        ERROR_RAID_CFG_STATUS_VOLUME_NEEDS_THREE_MEMBERS          = 0xA006000B,
        ERROR_RAID_CFG_STATUS_TOO_MANY_DISKS_ONLINE               = 0xA006000C,
        ERROR_RAID_CFG_STATUS_ARRAY_NOT_STABLE                    = 0xA006000D,
        ERROR_RAID_CFG_STATUS_NOT_ENOUGH_DISK_SPACE               = 0xA006000E,
        ERROR_RAID_CFG_STATUS_RAID3_STRIPE_TOO_BIG                = 0xA006000F,
        ERROR_RAID_CFG_STATUS_VOLUME_NAME_ALL_NUMERIC             = 0xA0060010,
        ERROR_RAID_CFG_STATUS_DISK_TOO_SMALL_FOR_ARRAY            = 0xA0060011,
        ERROR_RAID_CFG_STATUS_VOLUME_NOT_FOUND                    = 0xA0060012,
        ERROR_RAID_CFG_STATUS_OPERATION_NOT_IMPLEMENTED           = 0xA0060013,
        ERROR_RAID_CFG_STATUS_VOLUME_NAME_ILLEGAL_CHARACTERS      = 0xA0060014,
        ERROR_RAID_CFG_STATUS_VOLUME_NAME_MUST_START_ALPHA        = 0xA0060015,
        ERROR_RAID_CFG_STATUS_VOL_ACTIONS_IN_PROGRESS             = 0xA0060016,
        ERROR_RAID_CFG_STATUS_NOT_ENOUGH_RESOURCES                = 0xA0060017,
        ERROR_RAID_CFG_STATUS_ABORT_MIGRATION_FAILED              = 0xA0060018,
        ERROR_RAID_CFG_STATUS_INITIALIZE_PARITY_FAILED            = 0xA0060019,
        ERROR_RAID_CFG_STATUS_VERIFY_PARITY_FAILED                = 0xA006001A,
        ERROR_RAID_CFG_STATUS_CONFIG_HAS_CHANGED                  = 0xA006001B,
        ERROR_RAID_CFG_STATUS_REQUEST_OVERLAP                     = 0xA006001C,
        ERROR_RAID_CFG_STATUS_UNSPECIFIED_ERROR                   = 0xA006001D,
        ERROR_RAID_CFG_STATUS_VOLUME_ALREADY_MIGRATING            = 0xA006001E,
        ERROR_RAID_CFG_STATUS_VOLUME_RSV_REL_RESET_ERROR          = 0xA006001F,
        ERROR_RAID_CFG_STATUS_VOLUME_DELETED_ACTION_NOT_DONE      = 0xA0060020,
        ERROR_RAID_CFG_STATUS_DISK_DELETED_ACTION_NOT_DONE        = 0xA0060021,
        ERROR_RAID_CFG_STATUS_DISK_NOT_FOUND                      = 0xA0060022,
        ERROR_RAID_CFG_STATUS_DISK_ACTIONS_STILL_IN_PROGRESS      = 0xA0060023,
        ERROR_RAID_CFG_STATUS_ILLEGAL_DISK_ACTION                 = 0xA0060024,
        ERROR_RAID_CFG_STATUS_RAID_STRIP_SIZE_INVALID             = 0xA0060025,
        ERROR_RAID_CFG_STATUS_ACTION_IGNORED_DISK_FAILURE         = 0xA0060026,
        ERROR_RAID_CFG_STATUS_ACTION_IGNORED_ARRAY_REBUILD        = 0xA0060027,
        ERROR_RAID_CFG_STATUS_ARRAY_NOT_NORMAL                    = 0xA0060028,
        ERROR_RAID_CFG_STATUS_RAID_LEVEL_INVALID                  = 0xA0060029,
        ERROR_RAID_CFG_STATUS_ARRAY_HAS_MULTIPLE_VOLUMES          = 0xA006002A,
        ERROR_RAID_CFG_STATUS_INVALID_PARAMETER                   = 0xA006002B,
        ERROR_RAID_CFG_STATUS_NV_CACHE_IN_USE                     = 0xA006002C,
        ERROR_RAID_CFG_STATUS_NV_CACHE_NOT_PRESENT                = 0xA006002D,
        ERROR_RAID_CFG_STATUS_NV_CACHE_TOO_BIG                    = 0xA006002E,
        ERROR_RAID_CFG_STATUS_AOAC_ERROR                          = 0xA006002F,
        ERROR_RAID_CFG_STATUS_INVALID_SPINDOWN_POLICY             = 0xA0060030,
        /// <summary>
        /// This value closes the RAID config block at 0xA0060031, the upper bound given in its
        /// comment.
        /// </summary>
        ERROR_RAID_CFG_STATUS_INVALID_ERROR_CODE                  = 0xA0060031, 

        // OML - Signatures/Concatenation errors ( 0xA0070000 - 0xA0070038)
        ERROR_OPTANE_UNKNOWN          = 0xA0070000,
        /// <summary>
        /// The Optane values run from 0xA0070000 to 0xA0070038 with no gaps, 57 members in all. Any
        /// new value here must follow 0x38, or it reuses a slot without a compiler error.
        /// </summary>
        ERROR_OPTANE_CONCATENATE_DRIVER_DISKSARENOTVALID = 0xA0070001,
        ERROR_OPTANE_CONCATENATE_DRIVER_VOLUMENOTEXIST = 0xA0070002,
        ERROR_OPTANE_CONCATENATE_DRIVER_PLATFORMNOTSUPPORTED = 0xA0070003,
        ERROR_OPTANE_CONCATENATE_DRIVER_CONCATENATIONVOLUMEALREADYEXIST = 0xA0070004,
        ERROR_OPTANE_CONCATENATE_DRIVER_OSONWRONGDISK = 0xA0070005,
        ERROR_OPTANE_CONCATENATE_DRIVER_FILECACHESIZETOOBIG = 0xA0070006,
        ERROR_OPTANE_CONCATENATE_DRIVER_FILECACHESIZETOOSMALL = 0xA0070007,
        ERROR_OPTANE_CONCATENATE_DRIVER_NOSPACEFORMETADATA = 0xA0070008,
        ERROR_OPTANE_CONCATENATE_DRIVER_INTERNALERROR = 0xA0070009,
        ERROR_OPTANE_CONCATENATE_DRIVER_CONFIGURATIONNOTSUPPORTED = 0xA007000A,
        ERROR_OPTANE_CONCATENATE_DRIVER_STARTBOUNDARYTOOSMALL = 0xA007000B,
        ERROR_OPTANE_CONCATENATE_ISDI2_ALREADYENABLED = 0xA007000C,
        ERROR_OPTANE_CONCATENATE_ISDI2_FASTMEDIANOTCLEAN = 0xA007000D,
        ERROR_OPTANE_BLOCK_CACHEVOLUMEALREADYPRESENT = 0xA007000E,
        ERROR_OPTANE_FASTMEDIAINVALIDFORCACHE = 0xA007000F,
        ERROR_OPTANE_FASTMEDIATOOSMALLFORCACHE = 0xA0070010,
        ERROR_OPTANE_UNALLOCATEDSPACEINVALID = 0xA0070011,
        ERROR_OPTANE_BLOCK_CACHE_SIZEINVALID = 0xA0070012,
        ERROR_OPTANE_BLOCKCACHECREATIONFAILED = 0xA0070013,
        ERROR_OPTANE_SET_BLOCKCACHE_ACCELERATEMODEFAILED = 0xA0070014,
        ERROR_OPTANE_CONCATENATE_ISDI2_ACCELERATEWITHBLOCKCACHEFAILED = 0xA0070015,
        ERROR_OPTANE_CONCATENATE_ISDI2_SPECIFIEDFILECACHETOOBIG = 0xA0070016,
        ERROR_OPTANE_CONCATENATE_ISDI2_NODISKPAIRFOUND = 0xA0070017,
        ERROR_OPTANE_CONCATENATE_ISDI2_MANYDISKPAIRFOUND = 0xA0070018,
        ERROR_OPTANE_DRIVER_FEATURENOTSUPPORTED = 0xA0070019,
        ERROR_OPTANE_CONCATENATE_DRIVER_DISKPAIRDISKIDAREEQUAL = 0xA007001A,
        ERROR_OPTANE_CONCATENATE_DRIVER_DISKPAIRFASTDISKNOTSUPPORTED = 0xA007001B,
        ERROR_OPTANE_CONCATENATE_DRIVER_DISKPAIRSLOWDISKNOTSUPPORTED = 0xA007001C,
        ERROR_OPTANE_CONCATENATE_DRIVER_DISKPAIRFASTDISKISTOOBIG = 0xA007001D,
        ERROR_OPTANE_CONCATENATE_DRIVER_DISKPAIRINTERNALERROR = 0xA007001E,
        ERROR_OPTANE_ISDI2_SERVICECOMMANDNOTCREATED = 0xA007001F,
        ERROR_OPTANE_ISDI2_MIGRATIONSERVICENOTFOUND = 0xA0070020,
        ERROR_OPTANE_ISDI2_MINIFILTERSERVICENOTFOUND = 0xA0070021,
        ERROR_OPTANE_SEPARATE_DRIVER_CONCATENATEDVOLUMENOTEXIST = 0xA0070022,
        ERROR_OPTANE_SEPARATE_DRIVER_MIGRATIONALREADYRUNNING = 0xA0070023,
        ERROR_OPTANE_SEPARATE_ISDI2_OPTANEVOLUMENOTFOUND = 0xA0070024,
        ERROR_OPTANE_DEACCELERATEFROMBLOCKCACHEFAILED = 0xA0070025,
        ERROR_OPTANE_SEPARATE_ISDI2_DEACCELERATEFROMBLOCKCACHEFAILED = 0xA0070026,
        ERROR_OPTANE_SEPARATE_ISDI2_DESTROYINGBLOCKCACHEFAILED = 0xA0070027,
        ERROR_OPTANE_CONCATENATE_DRIVER_DISKINTERNALERROR = 0xA0070028,
        ERROR_OPTANE_CONCATENATE_DRIVER_DISKVOLUMENOTEXIST = 0xA0070029,
        ERROR_OPTANE_CONCATENATE_DRIVER_DISKISNOTDISK = 0xA007002A,
        ERROR_OPTANE_CONCATENATE_DRIVER_DISKINCORRECTBLOCKSIZE = 0xA007002B,
        ERROR_OPTANE_CONCATENATE_DRIVER_DISKTOOSMALL = 0xA007002C,
        ERROR_OPTANE_CONCATENATE_DRIVER_DISKINCORRECTDISKTYPE = 0xA007002D,
        ERROR_OPTANE_CONCATENATE_DRIVER_DISKINCORRECTPARTITIONTYPE = 0xA007002E,
        ERROR_OPTANE_DRIVER_METADATAOPERATION_DISKNOTEXIST = 0xA007002F,
        ERROR_OPTANE_DRIVER_METADATAOPERATION_FAILED = 0xA0070030,
        ERROR_OPTANE_ISDI2_SETTING_BLOCK_CACHE_TO_SAFE_FAILED = 0xA0070031,
        ERROR_OPTANE_CONCATENATE_ISDI2_DISKCONTAINSSYSTEMCOMPONENTS = 0xA0070032,
        ERROR_OPTANE_SMART_EVENT_ON_SLOW = 0xA0070033,
        ERROR_OPTANE_SMART_EVENT_ON_FAST = 0xA0070034,
        ERROR_OPTANE_BAD_BLOCK_DETECTED = 0xA0070035, // Not Used by UI
        ERROR_OPTANE_MIGRATION_FAILURE_ROLLBACK = 0xA0070036, // Used by UI for dialog error message
        ERROR_OPTANE_CRITICAL_SECTION_NOT_OBTAINED = 0xA0070037,
        /// <summary>
        /// This is the last Optane value, at 0x38, the top of the range stated for the block.
        /// </summary>
        ERROR_OPTANE_CRITICAL_SECTION_RE_ENTRY = 0xA0070038,

        /////// UI  ///////////////////////////////////////////////////////////////////
        ERROR_UI_Unknown                                         =0xA0080000, //2684878848
        /// <summary>
        /// The UI names are in mixed case, unlike every other block. Enum.ToString returns names
        /// exactly as declared, so printed UI codes differ in style from the rest. The decimal
        /// comments hold, for example 0xA0080000 = 2684878848. The values run contiguously from
        /// 0x00 to 0x31.
        /// </summary>
        ERROR_UI_UnknownInitError                                =0xA0080001, //2684878849
        ERROR_UI_NullAssemblyLocation                            =0xA0080002, //2684878850
        ERROR_UI_AssemblyLocationDirNotExist                     =0xA0080003, //2684878851
        ERROR_UI_MockClientDllFileNotFound                       =0xA0080004, //2684878852
        ERROR_UI_MwClientDllFileNotFound                         =0xA0080005, //2684878853
        ERROR_UI_NullDataProvider                                =0xA0080006, //2684878854
        ERROR_UI_NullOptaneController                            =0xA0080007, //2684878855
        ERROR_UI_RebootPending                                   =0xA0080008, //2684878856
        ERROR_UI_NoAdminPrivilege                                =0xA0080009, //2684878857
        ERROR_UI_FastDiskIdInvalidHandle                         =0xA008000A, //2684878858
        ERROR_UI_SlowDiskIdInvalidHandle                         =0xA008000B, //2684878859
        ERROR_UI_MigrationHanged                                 =0xA008000C, //2684878860
        ERROR_UI_WrongOptaneStatusDuringEnabling                 =0xA008000D, //2684878861
        ERROR_UI_UnknownEnableError                              =0xA008000E, //2684878862
        ERROR_UI_WrongOptaneStatusDuringDisabling                =0xA008000F, //2684878863
        ERROR_UI_ControllerIdInvalidHandle                       =0xA0080010, //2684878864
        ERROR_UI_UnknownDisableError                             =0xA0080011, //2684878865
        ERROR_UI_VolumeIdInvalidHandle                           =0xA0080012, //2684878866
        ERROR_UI_DiskIdInvalidHandle                             =0xA0080013, //2684878867
        ERROR_UI_UnhandledDispatcherException                    =0xA0080014, //2684878868
        ERROR_UI_UnexpectedNgsaOperationStatusDomain             =0xA0080015, //2684878869
        ERROR_UI_UnexpectedCheckerStatus                         =0xA0080016, //2684878870
        ERROR_UI_FastDiskIdIsNull                                =0xA0080017, //2684878871
        ERROR_UI_SystemDiskNotFound                              =0xA0080018, //2684878872
        ERROR_UI_UnexpectedOptaneStatusEnum                      =0xA0080019, //2684878873
        ERROR_UI_UnexpectedErrorType                             =0xA008001A, //2684878874
        ERROR_UI_InvalidViewModelRedirection                     =0xA008001B, //2684878875
        ERROR_UI_RegistryKeyOpeningFailed                        =0xA008001C, //2684878876
        ERROR_UI_OptaneUIProcessStartingFailed                   =0xA008001D, //2684878877
        ERROR_UI_InvalidTypeDataProvider                         =0xA008001E, //2684878878
        ERROR_UI_InitializingPsiDataModelError                   =0xA008001F, //2684878879
        ERROR_UI_MockNoOptaneFound                               =0xA0080020, //2684878880
        ERROR_UI_MockIncorrectOptaneStatus                       =0xA0080021, //2684878881
        ERROR_UI_MockOptaneIsNotEnabled                          =0xA0080022, //2684878882
        ERROR_UI_MockIncorrectOptaneStatusType                   =0xA0080023, //2684878883
        ERROR_UI_MockIncorrectDiskPair                           =0xA0080024, //2684878884
        ERROR_UI_MockIncorrectControllerId                       =0xA0080025, //2684878885
        ERROR_UI_MockReadStatusFileNameIsNull                    =0xA0080026, //2684878886
        ERROR_UI_MwExceptionNoErrors                             =0xA0080027, //2684878887
        ERROR_UI_MwExceptionManyErrors                           =0xA0080028, //2684878888
        ERROR_UI_AppAlreadyRunningForDifferentUser               =0xA0080029, //2684878889
        ERROR_UI_SataControllerInAhciModeWithoutDriver           =0xA008002A, //2684878890
        ERROR_UI_SataControllerInAhciModeWithDriver              =0xA008002B, //2684878891
        ERROR_UI_AppAlreadyRunning                               =0xA008002C, //2684878892
        ERROR_UI_UnsupportedBiosOrBiosMode                       =0xA008002D, //2684878893
        ERROR_UI_UnsupportedDriver                               =0xA008002E, //2684878894
        ERROR_UI_UnableToDisplayNotifications                    =0xA008002F, //2684878895
        ERROR_UI_SingleInstanceCheckFailed                       =0xA0080030, //2684878896
        /// <summary>
        /// The RPC block follows directly after this last UI value, with no blank line in between.
        /// </summary>
        ERROR_UI_MwServiceVersionCheckFailed                     =0xA0080031, //2684878897
        /////// RPC ///////////////////////////////////////////////////////////////////
        ERROR_RPC_UNKNOWN_ERROR                                  =0xA0090000, //2684944384
        /// <summary>
        /// The RPC values start at 0xA0090000 (2684944384) and run without a gap only as far as
        /// 0x0009.
        /// </summary>
        ERROR_RPC_CLIENT_CONNECT_MUTEX_NULL                      =0xA0090001, //2684944385
        ERROR_RPC_CLIENT_CONNECT_MUTEX_BUSY                      =0xA0090002, //2684944386
        ERROR_RPC_CLIENT_CONNECT_MUTEX_FAILED                    =0xA0090003, //2684944387
        ERROR_RPC_IMPERSONATE_FAILED                             =0xA0090004, //2684944388
        ERROR_RPC_INVALID_ARGUMENT                               =0xA0090005, //2684944389
        ERROR_RPC_SINGLE_INSTANCE_INTERNAL_ERROR                 =0xA0090006, //2684944390
        ERROR_RPC_SINGLE_INSTANCE_ALREADY_RUNNING                =0xA0090007, //2684944391
        ERROR_RPC_SINGLE_INSTANCE_ALREADY_RUNNING_DUPLICATE      =0xA0090008, //2684944392
        ERROR_RPC_CLIENT_AUTHORIZATION_DENIED                    =0xA0090009, //2684944393 // Whitelisting
        /// <summary>
        /// From here the low half jumps from 0x0009 to 0x06AD (1709), then takes 0x06B3, 0x06BA,
        /// 0x06BB and 0x06BC. Stepping up from ERROR_RPC_UNKNOWN_ERROR does not reach these five.
        /// The comments agree, for example 2684944384 + 1709 = 2684946093.
        /// </summary>
        ERROR_RPC_INVALID_TIMEOUT                                =0xA00906AD, //2684946093
        ERROR_RPC_INVALID_NOT_LISTENING                          =0xA00906B3, //2684946099
        ERROR_RPC_SERVER_UNAVAILABLE                             =0xA00906BA, //2684946106
        ERROR_RPC_SERVER_TOO_BUSY                                =0xA00906BB, //2684946107
        ERROR_RPC_CLIENT_COMMUNICATION_BLOCKED                   =0xA00906BC, //2684946108
        /////// Pinning ///////////////////////////////////////////////////////////////////
        ERROR_PINNING_UNAVALIABLE                                = 0xA00A0000, // 2685009920
        /// <summary>
        /// The pinning values start at 0xA00A0000 (2685009920). Their low halves are not
        /// contiguous: 0 to 3, then 0x0B, 0x0D, 0x15, 0x17, 0x1F and 0x21. Each later pair is 10
        /// above the pair before it (0x0B, 0x15, 0x1F and 0x0D, 0x17, 0x21).
        /// </summary>
        ERROR_PINNING_PICK_FILE                                  = 0xA00A0001, // 2685009921
        ERROR_PINNING_PICK_FOLDER                                = 0xA00A0002, // 2685009922
        ERROR_PINNING_PICK_APP                                   = 0xA00A0003, // 2685009923
        ERROR_PINNING_FILES_AND_FOLDERS_REFRESH                  = 0xA00A000B, // 2685009931
        ERROR_PINNING_APPS_REFRESH                               = 0xA00A000D, // 2685009933
        ERROR_PINNING_PIN_FILE_OR_FOLDER                         = 0xA00A0015, // 2685009941
        ERROR_PINNING_PIN_APP                                    = 0xA00A0017, // 2685009943
        ERROR_PINNING_UNPIN_FILE_OR_FOLDER                       = 0xA00A001F, // 2685009951
        ERROR_PINNING_UNPIN_APP                                  = 0xA00A0021, // 2685009953
        /// <summary>
        /// From this value to ERROR_PINNING_FILE_CACHE_DISABLED the low halves run from 0x29 to
        /// 0x36 without a gap, 14 members in all.
        /// </summary>
        ERROR_PINNING_AVAIL_COMMUNICATION_ERROR                  = 0xA00A0029, // 2685009961
        ERROR_PINNING_AVAIL_IN_PROGRESS                          = 0xA00A002A, // 2685009962
        ERROR_PINNING_AVAIL_OPTANE_DISABLED                      = 0xA00A002B, // 2685009963
        ERROR_PINNING_AVAIL_SMALL_CACHE                          = 0xA00A002C, // 2685009964
        ERROR_PINNING_AVAIL_UNKNOWN_ISSUE                        = 0xA00A002D, // 2685009965
        ERROR_PINNING_AVAIL_CONTROLLER_UNSUPPORTED               = 0xA00A002E, // 2685009966
        ERROR_PINNING_AVAIL_DATA_DRIVE_UNSUPPORTED               = 0xA00A002F, // 2685009967
        ERROR_PINNING_AVAIL_SMALL_SKU                            = 0xA00A0030, // 2685009968
        ERROR_PINNING_FILE_CACHE_FULL                            = 0xA00A0031, // 2685009969
        ERROR_PINNING_FILE_CACHE_ALMOST_FULL                     = 0xA00A0032, // 2685009970
        ERROR_PINNING_DIRECTORY_NOT_FOUND                        = 0xA00A0033, // 2685009971
        ERROR_PINNING_APP_NOT_FOUND                              = 0xA00A0034, // 2685009972
        ERROR_PINNING_ACCESS_DENIED                              = 0xA00A0035, // 2685009973
        ERROR_PINNING_FILE_CACHE_DISABLED                        = 0xA00A0036, // 2685009974
        // New MW Server Error (2685075457-2685075465)
        SUCCESS_MW_SERVER_SUCCESS                                = 0x200B0000,
        /// <summary>
        /// SUCCESS_MW_SERVER_SUCCESS (0x200B0000 = 537591808) shares the group digits 0x0B with
        /// these errors, but its top digit is 0x2. It is therefore a success value, and it lies
        /// outside the decimal span in the group comment, which covers only 0xA00B0001-0xA00B0009.
        /// </summary>
        ERROR_MW_SERVER_INVALID_CONTEXT                          = 0xA00B0001,
        ERROR_MW_SERVER_ACTIONMANAGER_INVALID_FUNCTION           = 0xA00B0002,
        ERROR_MW_SERVER_JSON_DESERIALIZE                         = 0xA00B0003,
        ERROR_MW_SERVER_JSON_SERIALIZE                           = 0xA00B0004,
        ERROR_MW_SERVER_ISI_RESOLVER                             = 0xA00B0005,
        ERROR_MW_SERVER_ISI_VOLATILE_RESOLVER                    = 0xA00B0006,
        ERROR_MW_SERVER_AUTOMATION_EVENT_REGISTER_FAILED         = 0xA00B0007,
        ERROR_MW_SERVER_ACTIONMANAGER_OBSOLETE_FUNCTION          = 0xA00B0008,
        /// <summary>
        /// This last member ends the MW server block at 0x09. C# accepts the trailing comma, so a
        /// new member can be added below it without editing this line.
        /// </summary>
        ERROR_MW_SERVER_JSON_DESERIALIZE_OBSOLETE                = 0xA00B0009,
    }
}
