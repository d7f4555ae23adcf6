-- 회사휴일 (HolidayManager): 회사별 휴일 생성조건
-- 한 월일(MMDD) 행에 양력 휴일과 음력 휴일을 함께 둘 수 있다 (0101: 양력 신정, 음력 설날).
-- MMDD는 'MMDD' 네 자리로 저장한다 (양력 조건은 양력 월일, 음력 조건은 음력 월일).
-- 음력 휴일은 그 음력 월일 앞뒤로 LUNAR_PRE_DD, LUNAR_NEXT_DD 일을 함께 쉰다.
-- 작업달력 생성(41_workday.sql의 CreateWorkday)이 이 표를 읽는다.

CREATE TABLE COMP_HOLIDAY (
    COMP_CD       VARCHAR(10)  NOT NULL,
    MMDD          CHAR(4)      NOT NULL,
    SOLAR_YN      CHAR(1)      NOT NULL DEFAULT 'N',   -- 양력 휴일 생성
    SOLAR_NM      VARCHAR(100) NULL,                   -- 양력 휴일 사유
    LUNAR_YN      CHAR(1)      NOT NULL DEFAULT 'N',   -- 음력 휴일 생성
    LUNAR_NM      VARCHAR(100) NULL,                   -- 음력 휴일 사유
    LUNAR_PRE_DD  INT          NOT NULL DEFAULT 0,     -- 음력 휴일 앞 몇 일
    LUNAR_NEXT_DD INT          NOT NULL DEFAULT 0,     -- 음력 휴일 뒤 몇 일
    REG_ID        VARCHAR(20)  NULL,
    REG_DT        DATETIME     NULL,
    PRIMARY KEY (COMP_CD, MMDD)
);

-- 본사(01)
INSERT INTO COMP_HOLIDAY (COMP_CD, MMDD, SOLAR_YN, SOLAR_NM, LUNAR_YN, LUNAR_NM, LUNAR_PRE_DD, LUNAR_NEXT_DD, REG_ID, REG_DT) VALUES
 ('01', '0101', 'Y', '신정',       'Y', '설날',       1, 1, 'admin', NOW()),
 ('01', '0301', 'Y', '삼일절',     'N', NULL,         0, 0, 'admin', NOW()),
 ('01', '0408', 'N', NULL,         'Y', '석가탄신일', 0, 0, 'admin', NOW()),
 ('01', '0505', 'Y', '어린이날',   'N', NULL,         0, 0, 'admin', NOW()),
 ('01', '0606', 'Y', '현충일',     'N', NULL,         0, 0, 'admin', NOW()),
 ('01', '0815', 'Y', '광복절',     'Y', '추석',       1, 1, 'admin', NOW()),
 ('01', '1003', 'Y', '개천절',     'N', NULL,         0, 0, 'admin', NOW()),
 ('01', '1009', 'Y', '한글날',     'N', NULL,         0, 0, 'admin', NOW()),
 ('01', '1225', 'Y', '성탄절',     'N', NULL,         0, 0, 'admin', NOW());

-- 제2공장(02): 근로자의 날을 쉬고, 석가탄신일과 한글날은 근무한다
INSERT INTO COMP_HOLIDAY (COMP_CD, MMDD, SOLAR_YN, SOLAR_NM, LUNAR_YN, LUNAR_NM, LUNAR_PRE_DD, LUNAR_NEXT_DD, REG_ID, REG_DT) VALUES
 ('02', '0101', 'Y', '신정',         'Y', '설날', 1, 1, 'admin', NOW()),
 ('02', '0301', 'Y', '삼일절',       'N', NULL,   0, 0, 'admin', NOW()),
 ('02', '0501', 'Y', '근로자의 날',  'N', NULL,   0, 0, 'admin', NOW()),
 ('02', '0505', 'Y', '어린이날',     'N', NULL,   0, 0, 'admin', NOW()),
 ('02', '0606', 'Y', '현충일',       'N', NULL,   0, 0, 'admin', NOW()),
 ('02', '0815', 'Y', '광복절',       'Y', '추석', 1, 1, 'admin', NOW()),
 ('02', '1003', 'Y', '개천절',       'N', NULL,   0, 0, 'admin', NOW()),
 ('02', '1225', 'Y', '성탄절',       'N', NULL,   0, 0, 'admin', NOW());

DELIMITER //

-- 회사휴일 목록: 그리드가 묶는 열 모두 (새 행에 넣는 COMP_CD 포함), 월일 순
CREATE PROCEDURE GetHolidayManager(IN COMP_CD VARCHAR(10))
BEGIN
    SELECT h.COMP_CD, h.MMDD,
           h.SOLAR_YN, h.SOLAR_NM,
           h.LUNAR_YN, h.LUNAR_NM, h.LUNAR_PRE_DD, h.LUNAR_NEXT_DD
      FROM COMP_HOLIDAY h
     WHERE h.COMP_CD = COMP_CD
     ORDER BY h.MMDD;
END //

-- 회사휴일 저장: 임시 테이블 ADATA (COMP_CD, MMDD, SOLAR_YN, SOLAR_NM, LUNAR_YN, LUNAR_NM,
-- LUNAR_PRE_DD, LUNAR_NEXT_DD, ROW_STATUS)의 행을 ROW_STATUS에 따라 추가(ADD), 수정(MOD), 삭제(DEL)한다.
-- 화면은 isError만 보므로 거절은 SIGNAL로 알리고, 그때는 아무것도 바뀌지 않는다.
-- 키는 COMP_CD + MMDD이다. 화면은 수정된 행의 원래 월일을 보내지 않으므로, 월일을 고친 MOD 행은
-- 그 새 월일의 행을 고치고, 그런 행이 없으면 새로 추가한다 (옛 월일의 행은 그대로 남으니 따로 삭제한다).
-- 월일은 '01-01'처럼 '-'가 들어 와도 'MMDD' 네 자리로 바꾸어 저장한다.
-- 삭제를 먼저 하고 수정·추가를 하므로, 한 번에 어떤 월일을 지우고 같은 월일을 새로 넣을 수 있다.
CREATE PROCEDURE SaveHolidayManager(IN REG_ID VARCHAR(20))
BEGIN
    DECLARE v_msg VARCHAR(500) DEFAULT NULL;

    DECLARE EXIT HANDLER FOR SQLEXCEPTION
    BEGIN
        ROLLBACK;
        RESIGNAL;
    END;

    -- ADATA를 작업용 임시 표로 옮기면서 값을 정리한다:
    -- 월일의 '-'와 공백을 빼고, 빈 생성 여부는 'N', 빈 날 수는 0으로.
    DROP TEMPORARY TABLE IF EXISTS TMP_HOLIDAY_SAVE;
    CREATE TEMPORARY TABLE TMP_HOLIDAY_SAVE (
        COMP_CD       TEXT,
        MMDD          TEXT,
        SOLAR_YN      TEXT,
        SOLAR_NM      TEXT,
        LUNAR_YN      TEXT,
        LUNAR_NM      TEXT,
        LUNAR_PRE_DD  BIGINT,
        LUNAR_NEXT_DD BIGINT,
        ROW_STATUS    TEXT
    );
    INSERT INTO TMP_HOLIDAY_SAVE
    SELECT TRIM(a.COMP_CD),
           REPLACE(REPLACE(TRIM(a.MMDD), '-', ''), ' ', ''),
           IFNULL(NULLIF(TRIM(a.SOLAR_YN), ''), 'N'),
           NULLIF(TRIM(a.SOLAR_NM), ''),
           IFNULL(NULLIF(TRIM(a.LUNAR_YN), ''), 'N'),
           NULLIF(TRIM(a.LUNAR_NM), ''),
           IFNULL(a.LUNAR_PRE_DD, 0),
           IFNULL(a.LUNAR_NEXT_DD, 0),
           UPPER(TRIM(a.ROW_STATUS))
      FROM ADATA a;

    -- 행마다 검사하여 처음 걸린 사유를 알린다 (DEL 행은 원래 값이므로 키만 본다)
    SELECT x.MSG INTO v_msg
      FROM (SELECT CASE
                     WHEN a.ROW_STATUS IS NULL OR a.ROW_STATUS NOT IN ('ADD', 'MOD', 'DEL')
                       THEN '알 수 없는 행 상태입니다.'
                     WHEN NOT EXISTS (SELECT 1 FROM COMPANY c WHERE c.COMP_CD = a.COMP_CD)
                       THEN CONCAT('없는 사업장입니다: ', IFNULL(a.COMP_CD, ''))
                     WHEN a.MMDD IS NULL OR a.MMDD = ''
                       THEN '월일은 필수입력입니다. 누락된 항목이 있습니다.'
                     WHEN a.ROW_STATUS = 'DEL'
                       THEN NULL
                     WHEN a.MMDD NOT REGEXP '^[0-9]{4}$'
                          OR SUBSTRING(a.MMDD, 1, 2) NOT BETWEEN '01' AND '12'
                          OR SUBSTRING(a.MMDD, 3, 2) NOT BETWEEN '01' AND '31'
                       THEN CONCAT('월일이 올바르지 않습니다: ', a.MMDD)
                     WHEN a.SOLAR_YN NOT IN ('Y', 'N') OR a.LUNAR_YN NOT IN ('Y', 'N')
                       THEN CONCAT('생성 여부는 Y 또는 N이어야 합니다: ', a.MMDD)
                     -- 양력 휴일은 달력에 있는 날이어야 한다 (윤년인 2000년에 맞추어 보므로 0229는 된다)
                     WHEN a.SOLAR_YN = 'Y'
                          AND DATE_FORMAT(MAKEDATE(2000, 1)
                                          + INTERVAL (SUBSTRING(a.MMDD, 1, 2) - 1) MONTH
                                          + INTERVAL (SUBSTRING(a.MMDD, 3, 2) - 1) DAY, '%m%d') <> a.MMDD
                       THEN CONCAT('양력에 없는 월일입니다: ', a.MMDD)
                     -- 음력 한 달은 30일을 넘지 않는다
                     WHEN a.LUNAR_YN = 'Y' AND SUBSTRING(a.MMDD, 3, 2) > '30'
                       THEN CONCAT('음력에 없는 월일입니다: ', a.MMDD)
                     WHEN a.LUNAR_PRE_DD NOT BETWEEN 0 AND 30 OR a.LUNAR_NEXT_DD NOT BETWEEN 0 AND 30
                       THEN CONCAT('앞뒤 날 수는 0에서 30 사이여야 합니다: ', a.MMDD)
                     WHEN CHAR_LENGTH(a.SOLAR_NM) > 100 OR CHAR_LENGTH(a.LUNAR_NM) > 100
                       THEN CONCAT('휴일사유는 100자까지입니다: ', a.MMDD)
                     ELSE NULL
                   END AS MSG
              FROM TMP_HOLIDAY_SAVE a) x
     WHERE x.MSG IS NOT NULL
     LIMIT 1;
    IF v_msg IS NOT NULL THEN
        SIGNAL SQLSTATE '45000' SET MESSAGE_TEXT = v_msg;
    END IF;

    -- 보낸 행 안에서 같은 월일이 두 번 남으면 거절
    SELECT CONCAT('같은 월일이 두 번 입력되었습니다: ', d.MMDD) INTO v_msg
      FROM (SELECT a.COMP_CD, a.MMDD
              FROM TMP_HOLIDAY_SAVE a
             WHERE a.ROW_STATUS IN ('ADD', 'MOD')
             GROUP BY a.COMP_CD, a.MMDD
            HAVING COUNT(*) > 1) d
     ORDER BY d.COMP_CD, d.MMDD
     LIMIT 1;
    IF v_msg IS NOT NULL THEN
        SIGNAL SQLSTATE '45000' SET MESSAGE_TEXT = v_msg;
    END IF;

    START TRANSACTION;

    -- 삭제
    DELETE h
      FROM COMP_HOLIDAY h
      JOIN TMP_HOLIDAY_SAVE a ON a.COMP_CD = h.COMP_CD AND a.MMDD = h.MMDD
     WHERE a.ROW_STATUS = 'DEL';

    -- 추가할 월일이 이미 있으면 거절 (같은 저장에서 지운 월일은 위에서 이미 빠졌다)
    SELECT CONCAT('이미 등록된 월일입니다: ', a.MMDD) INTO v_msg
      FROM TMP_HOLIDAY_SAVE a
      JOIN COMP_HOLIDAY h ON h.COMP_CD = a.COMP_CD AND h.MMDD = a.MMDD
     WHERE a.ROW_STATUS = 'ADD'
     ORDER BY a.MMDD
     LIMIT 1;
    IF v_msg IS NOT NULL THEN
        SIGNAL SQLSTATE '45000' SET MESSAGE_TEXT = v_msg;
    END IF;

    -- 수정과 추가: MOD 행은 같은 키의 행을 고치고, 없으면 (월일을 고친 행) 새로 넣는다
    INSERT INTO COMP_HOLIDAY (COMP_CD, MMDD, SOLAR_YN, SOLAR_NM, LUNAR_YN, LUNAR_NM,
                              LUNAR_PRE_DD, LUNAR_NEXT_DD, REG_ID, REG_DT)
    SELECT a.COMP_CD, a.MMDD, a.SOLAR_YN, a.SOLAR_NM, a.LUNAR_YN, a.LUNAR_NM,
           a.LUNAR_PRE_DD, a.LUNAR_NEXT_DD, REG_ID, NOW()
      FROM TMP_HOLIDAY_SAVE a
     WHERE a.ROW_STATUS IN ('ADD', 'MOD')
    ON DUPLICATE KEY UPDATE
           SOLAR_YN      = VALUES(SOLAR_YN),
           SOLAR_NM      = VALUES(SOLAR_NM),
           LUNAR_YN      = VALUES(LUNAR_YN),
           LUNAR_NM      = VALUES(LUNAR_NM),
           LUNAR_PRE_DD  = VALUES(LUNAR_PRE_DD),
           LUNAR_NEXT_DD = VALUES(LUNAR_NEXT_DD),
           REG_ID        = VALUES(REG_ID),
           REG_DT        = VALUES(REG_DT);

    COMMIT;

    DROP TEMPORARY TABLE IF EXISTS TMP_HOLIDAY_SAVE;
END //

DELIMITER ;
